/*
 * Wraps native TNaming_Naming pointers as TDF_Attribute objects and downcasts them: DownCast
 * offers the pointer to each subclass type registered for TNaming_Naming in
 * Standard_Transient.classTree.subclassMap, and falls back to a plain TNaming_Naming wrapper when
 * none of them returns an object.
 */
namespace Occt {
    public class TNaming_Naming : TDF_Attribute {

#region Public - Automatically Generated

        #region Constructors

        /// <summary>
        /// The pointer is reinterpreted as TDF_Attribute* for the base constructor, without any
        /// adjustment.
        /// </summary>
        public unsafe TNaming_Naming(global::TNaming_Naming* instance) : base((global::TDF_Attribute*) instance) {
        }

        public TNaming_Naming(NativeHandles.NativeInit.InitMode init) : base(init) {
        }

        #endregion

        #region Static Members

        public static unsafe Standard_Type type_descriptor {
            get {
                // Evaluated on each read: the result of Module1.ccmc is passed through
                // Module1._ToNET, with nothing cached.
                return Module1._ToNET(Module1.ccmc());
            }
        }

        public static unsafe TNaming_Naming DownCast([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SysInt)] global::TNaming_Naming* val) {
            if (val == null) {
                return null;
            }
            System.Type myType = typeof(TNaming_Naming);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(myType)) {
                // Subclasses are tried in the map's order and the first non-null result wins; a
                // subclass type with no public static DownCast makes InvokeMember throw
                // MissingMethodException.
                foreach (System.Type type in Standard_Transient.classTree.subclassMap[myType]) {
                    object[] parameters = new object[1];
                    System.IntPtr __tempParamValue;
                    {
                        System.IntPtr __val = new System.IntPtr(val);
                        __tempParamValue = __val;
                    }
                    parameters[0] = __tempParamValue;
                    object __retVal = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, parameters);
                    if (__retVal != null) {
                        return ((TNaming_Naming)__retVal);
                    }
                }
            }
            return new TNaming_Naming(val);
        }

        public static unsafe TNaming_Naming DownCast([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SysInt)] System.IntPtr val) {
            // IntPtr.Zero turns into a null pointer, so this overload also returns null for it.
            return DownCast((global::TNaming_Naming*)val.ToPointer());
        }

        #endregion

#endregion

    }
}
