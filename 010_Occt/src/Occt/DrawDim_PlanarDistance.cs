/*
 * Wraps a native DrawDim_PlanarDistance as a DrawDim_PlanarDimension, inheriting the write-only
 * Plane face, and adds its own type descriptor and DownCast. The type_descriptor getter calls the
 * native binding on every access and converts its result with _ToNET.
 */
namespace Occt
{
    using OCCTK;
    using NativeHandles;
    public class DrawDim_PlanarDistance : DrawDim_PlanarDimension
    {
        public unsafe DrawDim_PlanarDistance(global::DrawDim_PlanarDistance* instance) : base((global::DrawDim_PlanarDimension*) instance) { }
        public DrawDim_PlanarDistance(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
				return OCCTK.DrawDim.DrawDim_PlanarDistance.type_descriptor._ToNET();
            }
        }
        /// <summary>
        /// A null pointer yields null. Otherwise each type registered under DrawDim_PlanarDistance
        /// in Standard_Transient.classTree.subclassMap is asked for a wrapper through reflection,
        /// and the first non-null one wins. A direct DrawDim_PlanarDistance wrapper is the
        /// fallback.
        /// </summary>
        public static unsafe DrawDim_PlanarDistance DownCast(global::DrawDim_PlanarDistance* val)
        {
            if (val == null) { return null; }
            System.Type type = typeof(DrawDim_PlanarDistance);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
    		{
                foreach (var subType in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { (System.IntPtr)val };
                    var result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);

                    if (result != null)
                    {
                        return (DrawDim_PlanarDistance)result;
                    }

                }
            }

            return new DrawDim_PlanarDistance(val);
        }

        public static unsafe DrawDim_PlanarDistance DownCast(System.IntPtr val)
        {
            return DownCast((global::DrawDim_PlanarDistance*)val.ToPointer());
        }


    }
}
