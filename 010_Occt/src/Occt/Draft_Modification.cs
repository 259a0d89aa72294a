/*
 * Wraps a native Draft_Modification pointer as a managed BRepTools_Modification and exposes its
 * native type descriptor and a DownCast factory. DownCast returns null for a null pointer.
 * Otherwise it tries, through reflection, each type registered under Draft_Modification in the
 * shared class tree, and falls back to wrapping the pointer in this class.
 */
namespace Occt
{
    using OCCTK;
    using NativeHandles;
    public class Draft_Modification : BRepTools_Modification
    {
        public unsafe Draft_Modification(global::Draft_Modification* instance) : base((global::BRepTools_Modification*) instance) { }
        public Draft_Modification(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
				return OCCTK.Draft.Draft_Modification.type_descriptor._ToNET();
            }
        }
        /// <summary>
        /// Asks each registered subtype's public static DownCast for a wrapper and returns the
        /// first non-null result, so the map's enumeration order decides which wrapper type is
        /// used.
        /// </summary>
        public static unsafe Draft_Modification DownCast(global::Draft_Modification* val)
        {
            if (val == null) { return null; }
            System.Type type = typeof(Draft_Modification);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
    		{
                foreach (var subType in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { (System.IntPtr)val };
                    var result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);

                    if (result != null)
                    {
                        return (Draft_Modification)result;
                    }

                }
            }

            return new Draft_Modification(val);
        }

        public static unsafe Draft_Modification DownCast(System.IntPtr val)
        {
            return DownCast((global::Draft_Modification*)val.ToPointer());
        }


    }
}
