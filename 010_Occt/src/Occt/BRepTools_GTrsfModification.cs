/*
 * Wraps a native BRepTools_GTrsfModification pointer as a BRepTools_Modification, exposing its
 * Standard_Type descriptor and a DownCast that lets registered subclasses claim a pointer before
 * falling back to this class.
 */
namespace Occt
{
    public class BRepTools_GTrsfModification : BRepTools_Modification
    {

        public unsafe BRepTools_GTrsfModification(global::BRepTools_GTrsfModification* instance)
             : base((global::BRepTools_Modification*)instance)
        {
        }

        public BRepTools_GTrsfModification(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET( Module1.buhl());
            }
        }

        public static unsafe Occt.BRepTools_GTrsfModification DownCast(global::BRepTools_GTrsfModification* val)
        {
            if (val == null)
                return null;
            object r;
            object[] param;
            var netType = typeof(BRepTools_GTrsfModification);
            // Each registered subclass gets the pointer as an IntPtr through reflection; a null
            // reply moves on to the next, so a subclass must offer a public static DownCast taking
            // an IntPtr or InvokeMember throws.
            if (classTree.subclassMap.ContainsKey(netType))
            {
                foreach (var i in classTree.subclassMap[netType])
                {
                    param = new object[1];
                    var val_newval = new System.IntPtr(val);
                    
                    param[0] = val_newval;
                    r = i.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, param);
                    if (r == null)
                        continue;
                    else
                        return (Occt.BRepTools_GTrsfModification)r;
                }
            }
            // Reached when subclassMap has no entry for this type or every subclass returned null.
            return new Occt.BRepTools_GTrsfModification(val);
        }

        /// <summary>
        /// A zero IntPtr yields null through the pointer overload's null check.
        /// </summary>
        public static unsafe Occt.BRepTools_GTrsfModification DownCast(System.IntPtr val)
        {
            var val_native = (global::BRepTools_GTrsfModification*)val.ToPointer();
            var r = Occt.BRepTools_GTrsfModification.DownCast(val_native);
             return r;
        }
        


    }
}
