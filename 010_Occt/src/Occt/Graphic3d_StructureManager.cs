using System;

namespace Occt
{
    /// <summary>
    /// Provides general routines to operate with structures:
    /// create standard groups, handle mutability, updates, etc.
    /// </summary>
    unsafe public class Graphic3d_StructureManager : Occt.Standard_Transient
    {
        public Graphic3d_StructureManager(global::Graphic3d_StructureManager* instance) : base((global::Standard_Transient*)instance)
        {
        }
    
        public Graphic3d_StructureManager(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        /// <summary>
        /// Returns the type descriptor.
        /// </summary>
        public static Occt.Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bqcz());
            }
        }
    
        /// <summary>
        /// Converts a given pointer to an object with the corresponding class type, replacing reinterpret_cast.- (except that NULL still maps to NULL).
        /// </summary>
        public static Occt.Graphic3d_StructureManager DownCast(global::Graphic3d_StructureManager* val)
        {
            if (val == null)
                return null;
            
            // Same lookup as in PrsMgr_PresentableObject.DownCast: listed subclasses are tried
            // first, in list order, and each needs a public static DownCast(IntPtr).
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Occt.Graphic3d_StructureManager)))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(Occt.Graphic3d_StructureManager)])
                {
                    var res = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
                                            null, null, new object[]{new System.IntPtr(val)});
                    if (res != null)
                        return (Graphic3d_StructureManager)res;
                }
            }
            // Falls back to the base manager type when no subclass returns a wrapper.
            return new Graphic3d_StructureManager(val);
        }

        /// <summary>
        /// Converts a given System.IntPtr to an object with the corresponding type, replacing reinterpret_cast.
        /// </summary>
        public static Occt.Graphic3d_StructureManager DownCast(System.IntPtr val)
        {
            // IntPtr.Zero maps to null through the pointer overload.
            return DownCast((global::Graphic3d_StructureManager*)val.ToPointer());
        }
    }
}
