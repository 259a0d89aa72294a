namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// * The Poly Hidden Line Removal algorithm receives a polygonal presentation 
    /// </summary>
    public partial class HLRBRep_PolyAlgo : Standard_Transient
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "init")]
        public unsafe HLRBRep_PolyAlgo(global::HLRBRep_PolyAlgo* instance) : base(((global::Standard_Transient*)(instance)))
        {
        }

        /// <summary>
        /// Passes the init mode through to the base constructor.
        /// </summary>
        public HLRBRep_PolyAlgo(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Returns the kernel's runtime type descriptor for this class.
                return Module1._ToNET(Module1.bxmb());
            }
        }
        
        /// <summary>
        /// Registered subclasses are tried first, in map order; the first non-null result wins.
        /// Otherwise a plain wrapper is returned, and a null pointer gives null.
        /// </summary>
        public static new unsafe HLRBRep_PolyAlgo DownCast(global::HLRBRep_PolyAlgo* val)
        {
            if ((val == null))
            {
                return null;
            }
            object newObj;
            object[] param;
            System.Type t = typeof(HLRBRep_PolyAlgo);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (System.Type subT in Standard_Transient.classTree.subclassMap[t])
                {
                    param = new object[1];
                    IntPtr val_ptr = new System.IntPtr(val);
                    param[0] = val_ptr;
                    newObj = subT.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, param);
                    if ((newObj != null))
                    {
                        return ((HLRBRep_PolyAlgo)(newObj));
                    }
                }
            }
            return new HLRBRep_PolyAlgo(val);
        }
        
        public static new unsafe HLRBRep_PolyAlgo DownCast(IntPtr val)
        {
            // Converts the handle and reuses the pointer overload.
            return DownCast(((global::HLRBRep_PolyAlgo*)(val.ToPointer())));
        }

        /// <summary>
        /// * returns the number of shapes.
        /// </summary>
        public unsafe int NbShapes
        {
            get
            {
                // The shape count is read directly from native offset 720.
                int ret = (*(int*)(((nint)(this.Transient)) + 720));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// * returns the shape of index I.
        /// </summary>
        public unsafe TopoDS_Shape Shape(int I)
        {
            TopoDS_Shape ret = Module1._ToNET(Module1.bzcd(this.Transient, I));
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// * remove the shape of index, I.
        /// </summary>
        public unsafe void Remove(int I)
        {
            Module1.bzcc(this.Transient, I);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// * returns the index of a shape or 0 if the shape has not been
        /// loaded.
        /// </summary>
        public unsafe int Index(TopoDS_Shape S)
        {
            global::HLRBRep_PolyAlgo* __this;
            global::TopoDS_Shape* S_ptr;
            __this = this.Transient;
            // The shape is converted to its native form before the lookup; per the summary, 0
            // means the shape was not loaded.
            S_ptr = Module1._ToCPP(S);
            int ret = Module1.bzcb(__this, S_ptr);
            GC.KeepAlive(this);
            return ret;
        }
        
        /// <summary>
        /// * Load a Shape to be hidden.
        /// </summary>
        public unsafe void Load(TopoDS_Shape S)
        {
            global::HLRBRep_PolyAlgo* __this;
            global::TopoDS_Shape* S_ptr;
            __this = this.Transient;
            S_ptr = Module1._ToCPP(S);
            // Appends the shape to the native shape sequence embedded at offset 696; no other
            // state is touched here.
            Module1.awhj(((global::NativeSequence*)(((nint)(__this)) + 696)), S_ptr);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// * The algorithm.
        /// </summary>
        public unsafe HLRAlgo_PolyAlgo Algo
        {
            get
            {
                // The inner poly algorithm handle is embedded at offset 788; the Hide/Show methods
                // below dereference the same slot.
                HLRAlgo_PolyAlgo ret = Module1._ToNET(((global::opencascade.NativePolyAlgo*)(((nint)(this.Transient)) + 788)));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// * The projection Context.
        /// </summary>
        public unsafe HLRAlgo_Projector Projector
        {
            get
            {
                // The projector is embedded at offset 8, so this wrapper aliases the algorithm's
                // own projector.
                HLRAlgo_Projector ret = new HLRAlgo_Projector(((global::HLRAlgo_Projector*)(((nint)(this.Transient)) + 8)), false);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// * TolAngular may be  0 <  TolAngular  <  0.1   rd.
        /// Internal tolerance of angular precision for hidden line processing.
        /// 0.01 is the default.
        /// </summary>
        public unsafe double TolAngular
        {
            get
            {
                // Stored raw at offset 816; the setter does not check the documented 0 to 0.1
                // range.
                double ret = (*(double*)(((nint)(this.Transient)) + 816));
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                *(double*)(((nint)(this.Transient)) + 816) = value;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// * TolCoef may be 0 < TolCoef  < 0.5.
        /// Internal tolerance of precision for hidden line processing.
        /// my tol + other tol < TolCoef.
        /// If TolCoef = 0.2, my tol 0.07, other tol des polyhedrisations = 0.03.
        /// 0.1 is the default.
        /// </summary>
        public unsafe double TolCoef
        {
            get
            {
                // Stored at offset 800; the setter also writes its complement at 808.
                double ret = (*(double*)(((nint)(this.Transient)) + 800));
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::HLRBRep_PolyAlgo* __this;
                double theCoef;
                __this = this.Transient;
                theCoef = value;
                *(double*)(((nint)(__this)) + 800) = theCoef;
                *(double*)(((nint)(__this)) + 808) = (1 - theCoef);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// * update the view with new projection.
        /// </summary>
        public unsafe void Update()
        {
            Module1.bxjd(this.Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * initializes the  iteration  on the hidden  visible
        /// transitions of  current edge.
        /// </summary>
        public unsafe void InitHide()
        {
            global::HLRAlgo_PolyAlgo* __this;
            // Reads the inner algorithm pointer at 788 as a 32-bit int, then resets its cursor at
            // 124 as the inner InitHide does.
            __this = ((global::HLRAlgo_PolyAlgo*)(*(int*)(((nint)(this.Transient)) + 788)));
            *(int*)(((nint)(__this)) + 124) = 0;
            Module1.bzbh(__this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * Go to the next hidden/visible transition.
        /// </summary>
        public unsafe void NextHide()
        {
            Module1.bzbh(((global::HLRAlgo_PolyAlgo*)(*(int*)(((nint)(this.Transient)) + 788))));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * initializes the  iteration  on the visible hidden
        /// transitions of  current edge.
        /// </summary>
        public unsafe void InitShow()
        {
            global::HLRAlgo_PolyAlgo* __this;
            // Same inner-pointer read and cursor reset as InitHide, followed by the show step.
            __this = ((global::HLRAlgo_PolyAlgo*)(*(int*)(((nint)(this.Transient)) + 788)));
            *(int*)(((nint)(__this)) + 124) = 0;
            Module1.bzbg(__this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// * Go to the next visible/hidden transition.
        /// </summary>
        public unsafe void NextShow()
        {
            Module1.bzbg(((global::HLRAlgo_PolyAlgo*)(*(int*)(((nint)(this.Transient)) + 788))));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// * Sets the debug mode.
        /// </summary>
        public unsafe bool Debug
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // The debug flag is a single byte at offset 792.
                bool ret = (*(byte*)(((nint)(this.Transient)) + 792) != 0);
                GC.KeepAlive(this);
                return ret;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                *(bool*)(((nint)(this.Transient)) + 792) = value;
                GC.KeepAlive(this);
            }
        }
    }
}
