/*
 * Wraps a native DrawDim_PlanarAngle as a DrawDim_PlanarDimension, so it inherits the write-only
 * Plane face, and adds its own type descriptor and DownCast. DownCast returns null for a null
 * pointer and tries, through reflection, each type registered under DrawDim_PlanarAngle in the
 * shared class tree. When none returns a result, it wraps the pointer in this class.
 */
namespace Occt
{
    using OCCTK;
    using NativeHandles;
    public class DrawDim_PlanarAngle : DrawDim_PlanarDimension
    {
        public unsafe DrawDim_PlanarAngle(global::DrawDim_PlanarAngle* instance) : base((global::DrawDim_PlanarDimension*) instance) { }
        public DrawDim_PlanarAngle(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
				return OCCTK.DrawDim.DrawDim_PlanarAngle.type_descriptor._ToNET();
            }
        }
        public static unsafe DrawDim_PlanarAngle DownCast(global::DrawDim_PlanarAngle* val)
        {
            if (val == null) { return null; }
            System.Type type = typeof(DrawDim_PlanarAngle);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
    		{
                foreach (var subType in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { (System.IntPtr)val };
                    // If a result is not a DrawDim_PlanarAngle, the cast below throws
                    // InvalidCastException; such a result is not skipped.
                    var result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);

                    if (result != null)
                    {
                        return (DrawDim_PlanarAngle)result;
                    }

                }
            }

            return new DrawDim_PlanarAngle(val);
        }

        public static unsafe DrawDim_PlanarAngle DownCast(System.IntPtr val)
        {
            return DownCast((global::DrawDim_PlanarAngle*)val.ToPointer());
        }


    }
}
