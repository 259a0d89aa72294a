/*
 * Wraps a native DrawTrSurf_Curve2d as a DrawTrSurf_Drawable and adds its type descriptor and a
 * DownCast factory. DownCast returns null for a null pointer and lets each type registered under
 * DrawTrSurf_Curve2d try its own DownCast through reflection. It returns the first non-null
 * result, or else a new DrawTrSurf_Curve2d around the pointer.
 */
namespace Occt
{
    using OCCTK;
    using NativeHandles;
    public class DrawTrSurf_Curve2d : DrawTrSurf_Drawable
    {
        public unsafe DrawTrSurf_Curve2d(global::DrawTrSurf_Curve2d* instance) : base((global::DrawTrSurf_Drawable*) instance) { }
        public DrawTrSurf_Curve2d(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
				return OCCTK.DrawTrSurf.DrawTrSurf_Curve2d.type_descriptor._ToNET();
            }
        }
        public static unsafe DrawTrSurf_Curve2d DownCast(global::DrawTrSurf_Curve2d* val)
        {
            if (val == null) { return null; }
            System.Type type = typeof(DrawTrSurf_Curve2d);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
    		{
                foreach (var subType in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { (System.IntPtr)val };
                    var result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);

                    if (result != null)
                    {
                        return (DrawTrSurf_Curve2d)result;
                    }

                }
            }

            return new DrawTrSurf_Curve2d(val);
        }

        /// <summary>
        /// IntPtr.Zero converts to a null pointer and so returns null; any other value is treated
        /// as a DrawTrSurf_Curve2d pointer without a check.
        /// </summary>
        public static unsafe DrawTrSurf_Curve2d DownCast(System.IntPtr val)
        {
            return DownCast((global::DrawTrSurf_Curve2d*)val.ToPointer());
        }


    }
}
