/*
 * Managed wrapper over a native BRepTest_DrawableHistory pointer, layered on Occt.Draw_Drawable3D,
 * with a static type descriptor and DownCast overloads that return the most specific registered
 * managed subclass for a pointer.
 */
namespace Occt
{
    public class BRepTest_DrawableHistory : Occt.Draw_Drawable3D
    {

        public unsafe BRepTest_DrawableHistory(global::BRepTest_DrawableHistory* instance)
             : base((global::Draw_Drawable3D*)instance)
        {
        }

        public BRepTest_DrawableHistory(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET( Module1.bugk());
            }
        }

        public static unsafe Occt.BRepTest_DrawableHistory DownCast(global::BRepTest_DrawableHistory* val)
        {
            if (val == null)
                return null;
            object r;
            object[] param;
            var netType = typeof(BRepTest_DrawableHistory);
            // Subclasses listed in classTree.subclassMap are tried in order through their public
            // static DownCast, called by reflection with an IntPtr; the first non-null result is
            // returned.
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
                        return (Occt.BRepTest_DrawableHistory)r;
                }
            }
            // No subclass claimed the pointer, so it is wrapped as this exact type.
            return new Occt.BRepTest_DrawableHistory(val);
        }

        /// <summary>
        /// IntPtr.Zero turns into a null pointer, and the other overload then returns null.
        /// </summary>
        public static unsafe Occt.BRepTest_DrawableHistory DownCast(System.IntPtr val)
        {
            var val_native = (global::BRepTest_DrawableHistory*)val.ToPointer();
            var r = Occt.BRepTest_DrawableHistory.DownCast(val_native);
             return r;
        }
        


    }
}
