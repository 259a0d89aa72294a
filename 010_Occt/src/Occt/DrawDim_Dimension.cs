/*
 * Wraps a native DrawDim_Dimension as a Draw_Drawable3D; it is the common base of the dimension
 * wrappers shown here, and it exposes its type descriptor and DownCast. Each access to
 * type_descriptor calls into the native binding and converts the result with _ToNET.
 */
namespace Occt
{
    using OCCTK;
    using NativeHandles;
    public class DrawDim_Dimension : Draw_Drawable3D
    {
        public unsafe DrawDim_Dimension(global::DrawDim_Dimension* instance) : base((global::Draw_Drawable3D*) instance) { }
        public DrawDim_Dimension(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
				return OCCTK.DrawDim.DrawDim_Dimension.type_descriptor._ToNET();
            }
        }
        public static unsafe DrawDim_Dimension DownCast(global::DrawDim_Dimension* val)
        {
            if (val == null) { return null; }
            System.Type type = typeof(DrawDim_Dimension);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
    		{
                foreach (var subType in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { (System.IntPtr)val };
                    // The subtype's DownCast is looked up by name with an IntPtr argument, so it
                    // matches the IntPtr overload, which converts back to a pointer and repeats
                    // this search for that subtype.
                    var result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);

                    if (result != null)
                    {
                        return (DrawDim_Dimension)result;
                    }

                }
            }

            return new DrawDim_Dimension(val);
        }

        public static unsafe DrawDim_Dimension DownCast(System.IntPtr val)
        {
            return DownCast((global::DrawDim_Dimension*)val.ToPointer());
        }


    }
}
