/*
 * Wraps a native DrawDim_Distance dimension and adds read-write access to its two faces, Plane1
 * and Plane2, alongside the type descriptor and the DownCast factory shared with the other
 * dimension wrappers. The face properties pass the Transient handle to the OCCTK.DrawDim binding.
 * Each call is followed by GC.KeepAlive(this), so the wrapper stays reachable until the native
 * call returns.
 */
namespace Occt
{
    using OCCTK;
    using NativeHandles;
    public partial class DrawDim_Distance : DrawDim_Dimension
    {
        public unsafe DrawDim_Distance(global::DrawDim_Distance* instance) : base((global::DrawDim_Dimension*) instance) { }
        public DrawDim_Distance(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
				return OCCTK.DrawDim.DrawDim_Distance.type_descriptor._ToNET();
            }
        }
        /// <summary>
        /// Returns null for a null pointer. Otherwise it returns the first non-null wrapper from a
        /// registered subtype, or a plain DrawDim_Distance.
        /// </summary>
        public static unsafe DrawDim_Distance DownCast(global::DrawDim_Distance* val)
        {
            if (val == null) { return null; }
            System.Type type = typeof(DrawDim_Distance);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
    		{
                foreach (var subType in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] args = new object[] { (System.IntPtr)val };
                    var result = subType.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, args);

                    if (result != null)
                    {
                        return (DrawDim_Distance)result;
                    }

                }
            }

            return new DrawDim_Distance(val);
        }

        public static unsafe DrawDim_Distance DownCast(System.IntPtr val)
        {
            return DownCast((global::DrawDim_Distance*)val.ToPointer());
        }


        public unsafe TopoDS_Face Plane1
        {
            // Each read builds a new TopoDS_Face around what the binding returns, so two reads
            // give two distinct managed objects.
            get
            {
                var _ret = new TopoDS_Face(OCCTK.DrawDim.DrawDim_Distance.Plane1(Transient));
                System.GC.KeepAlive(this);
                return _ret;
            }
            // Reads value.NativeInstance, so assigning null throws NullReferenceException before
            // the native call is made.
            set
            {
                OCCTK.DrawDim.DrawDim_Distance.Plane1(Transient, value.NativeInstance);
                System.GC.KeepAlive(this);
            }
        }


        public unsafe TopoDS_Face Plane2
        {
            get
            {
                var _ret = new TopoDS_Face(OCCTK.DrawDim.DrawDim_Distance.Plane2(Transient));
                System.GC.KeepAlive(this);
                return _ret;
            }
            set
            {
                OCCTK.DrawDim.DrawDim_Distance.Plane2(Transient, value.NativeInstance);
                System.GC.KeepAlive(this);
            }
        }

    }
}
