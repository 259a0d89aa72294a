/*
 * Wraps a native DrawDim_PlanarDimension, the base of the planar dimension wrappers shown here,
 * and adds a write-only Plane property besides the type descriptor and DownCast. DownCast returns
 * null for a null pointer and asks each registered subtype's DownCast through reflection. It wraps
 * the pointer itself only when none of them answers.
 */
namespace Occt
{
    using OCCTK;
    using NativeHandles;
    public partial class DrawDim_PlanarDimension : DrawDim_Dimension
    {
        public unsafe DrawDim_PlanarDimension(global::DrawDim_PlanarDimension* instance) : base((global::DrawDim_Dimension*) instance) { }
        public DrawDim_PlanarDimension(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
				return OCCTK.DrawDim.DrawDim_PlanarDimension.type_descriptor._ToNET();
            }
        }
        public static unsafe DrawDim_PlanarDimension DownCast(global::DrawDim_PlanarDimension* val)
        {
            if (val == null) { return null; }
            System.Type type = typeof(DrawDim_PlanarDimension);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
    		{
                foreach (var subType in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { (System.IntPtr)val };
                    var result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);

                    if (result != null)
                    {
                        return (DrawDim_PlanarDimension)result;
                    }

                }
            }

            return new DrawDim_PlanarDimension(val);
        }

        public static unsafe DrawDim_PlanarDimension DownCast(System.IntPtr val)
        {
            return DownCast((global::DrawDim_PlanarDimension*)val.ToPointer());
        }


        /// <summary>
        /// Only a setter exists, so the face cannot be read back through this wrapper. The setter
        /// passes value.NativeInstance with the Transient handle to the binding, so a null face
        /// throws NullReferenceException. GC.KeepAlive keeps this wrapper reachable until the call
        /// returns.
        /// </summary>
        public unsafe TopoDS_Face Plane
        {
            set
            {
                OCCTK.DrawDim.DrawDim_PlanarDimension.Plane(Transient, value.NativeInstance);
                System.GC.KeepAlive(this);
            }
        }

    }
}
