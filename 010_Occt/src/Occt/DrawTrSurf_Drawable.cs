/*
 * Wraps a native DrawTrSurf_Drawable as a Draw_Drawable3D and is the base of DrawTrSurf_Curve2d.
 * It adds a type descriptor, read from the native binding on each access, and a DownCast factory.
 */
namespace Occt
{
    using OCCTK;
    using NativeHandles;
    public class DrawTrSurf_Drawable : Draw_Drawable3D
    {
        public unsafe DrawTrSurf_Drawable(global::DrawTrSurf_Drawable* instance) : base((global::Draw_Drawable3D*) instance) { }
        public DrawTrSurf_Drawable(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
				return OCCTK.DrawTrSurf.DrawTrSurf_Drawable.type_descriptor._ToNET();
            }
        }
        /// <summary>
        /// Returns null for a null pointer. Each type in Standard_Transient.classTree.subclassMap
        /// under DrawTrSurf_Drawable is tried through reflection, and the first non-null wrapper
        /// wins, so enumeration order decides the type when several answer. Without a result, the
        /// pointer is wrapped in this class.
        /// </summary>
        public static unsafe DrawTrSurf_Drawable DownCast(global::DrawTrSurf_Drawable* val)
        {
            if (val == null) { return null; }
            System.Type type = typeof(DrawTrSurf_Drawable);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
    		{
                foreach (var subType in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { (System.IntPtr)val };
                    var result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);

                    if (result != null)
                    {
                        return (DrawTrSurf_Drawable)result;
                    }

                }
            }

            return new DrawTrSurf_Drawable(val);
        }

        public static unsafe DrawTrSurf_Drawable DownCast(System.IntPtr val)
        {
            return DownCast((global::DrawTrSurf_Drawable*)val.ToPointer());
        }


    }
}
