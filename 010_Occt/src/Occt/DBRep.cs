namespace Occt {
    /// <summary>
    /// Management of shapes in <c>DRAW</c><br></br>
    /// DBRep_HideData
    /// </summary>
    public sealed class DBRep {
        /// <summary>
        /// 默认构造函数.
        /// </summary>
        public DBRep() {
        }

        /// <summary>
        /// Defines Draw Basic Commands which are to be loaded at once as plugin.
        /// </summary>
        public static unsafe void BasicCommands(Draw_Interpretor theCommands) {
            // A null interpreter is rejected before its native pointer is read.
            if (object.ReferenceEquals(theCommands, null)) {
                throw new System.NullReferenceException();
            }
            Module1.buzi(((global::Draw_Interpretor*)theCommands.NativeInstance));
        }

        /// <summary>
        //Active parameters.
        /// </summary>
        public static unsafe DBRep_Params Parameters {
            get {
                // The wrapper gets the global block through the one-argument constructor, so it
                // owns it and disposing it would delete the shared parameters.
                return new DBRep_Params(Module1.buzk());
            }
        }

        /// <summary>
        /// Return <c>Standard_True</c> if Hlr mode is active.
        /// </summary>
        public static unsafe bool HLRMode {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                // The static readers below read the same global block as DBRep_Params, at the same
                // offsets, with no wrapper created.
                return *(byte*)((byte*)Module1.buzk() + 48) != 0;
            }
        }

        /// <summary>
        /// Return <c>Standard_True</c> if one level representation.
        /// </summary>
        public static unsafe bool Rg1Mode {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return *(byte*)((byte*)Module1.buzk() + 49) != 0;
            }
        }

        /// <summary>
        /// Return <c>Standard_True</c> if decomposition in mode RgN.
        /// </summary>
        public static unsafe bool RgNMode {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return *(byte*)((byte*)Module1.buzk() + 50) != 0;
            }
        }

        /// <summary>
        /// Return <c>Standard_True</c> if removal of hidden lines.
        /// </summary>
        public static unsafe bool HidMode {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return *(byte*)((byte*)Module1.buzk() + 51) != 0;
            }
        }

        /// <summary>
        /// Return current value of hlr angle.
        /// </summary>
        public static unsafe double HLRAngle {
            get {
                return *(double*)((byte*)Module1.buzk() + 24);
            }
        }

        /// <summary>
        /// returns the current number of IsoParameters.
        /// </summary>
        public static unsafe int NbIsos {
            get {
                // The first int of the parameter block, as in DBRep_Params.NbIsos.
                return *((int*)Module1.buzk());
            }
        }

        /// <summary>
        /// Defines the discretization value.
        /// </summary>
        public static unsafe int Discretisation {
            get {
                // Same field as DBRep_Params.Discretization at offset 16.
                return *(int*)((byte*)Module1.buzk() + 16);
            }
        }
    }
}
