/*
 * Wraps a native DrawDim_Radius dimension, exposing its type descriptor, the usual DownCast
 * factory and a read-write Cylinder face. The Cylinder accessors go through the Transient handle
 * to the OCCTK.DrawDim binding, and GC.KeepAlive(this) after each call keeps the wrapper alive
 * until the native call returns.
 */
namespace Occt
{
    using OCCTK;
    using NativeHandles;
    public partial class DrawDim_Radius : DrawDim_Dimension
    {
        public unsafe DrawDim_Radius(global::DrawDim_Radius* instance) : base((global::DrawDim_Dimension*) instance) { }
        public DrawDim_Radius(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
				return OCCTK.DrawDim.DrawDim_Radius.type_descriptor._ToNET();
            }
        }
        /// <summary>
        /// A null pointer gives null. Otherwise the first non-null wrapper from a subtype
        /// registered for DrawDim_Radius is returned, and when there is none, a plain
        /// DrawDim_Radius wraps the pointer.
        /// </summary>
        public static unsafe DrawDim_Radius DownCast(global::DrawDim_Radius* val)
        {
            if (val == null) { return null; }
            System.Type type = typeof(DrawDim_Radius);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
    		{
                foreach (var subType in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { (System.IntPtr)val };
                    var result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);

                    if (result != null)
                    {
                        return (DrawDim_Radius)result;
                    }

                }
            }

            return new DrawDim_Radius(val);
        }

        public static unsafe DrawDim_Radius DownCast(System.IntPtr val)
        {
            return DownCast((global::DrawDim_Radius*)val.ToPointer());
        }


        public unsafe TopoDS_Face Cylinder
        {
            get
            {
                var _ret = new TopoDS_Face(OCCTK.DrawDim.DrawDim_Radius.Cylinder(Transient));
                System.GC.KeepAlive(this);
                return _ret;
            }
            // A null value throws NullReferenceException when NativeInstance is read, before the
            // binding is called.
            set
            {
                OCCTK.DrawDim.DrawDim_Radius.Cylinder(Transient, value.NativeInstance);
                System.GC.KeepAlive(this);
            }
        }

    }
}
