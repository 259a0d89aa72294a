/*
 * Managed wrapper for native per-face draft data, with ownership and deletion inherited from
 * FaceInfoNativeBase. Members pass the pointer to Module1 routines: faces come back as new
 * TopoDS_Face wrappers, and the surface and curve come back through Module1._ToNET. NewGeometry is
 * read-only here. Add and the RootFace setter reject a null face before any native call.
 */
using System;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Maps a face to neighboring faces.
	/// </summary>
	public partial class Draft_FaceInfo : FaceInfoNativeBase
	{
		public static unsafe new global::Draft_FaceInfo* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::Draft_FaceInfo*)instancePtr;
		}
		public static new unsafe Draft_FaceInfo Cast(IntPtr instance, bool deleteOnFinalize)
		{
			Draft_FaceInfo ret;
			if (instance == IntPtr.Zero) ret = null;
			else ret = new Draft_FaceInfo((global::Draft_FaceInfo*)instance, deleteOnFinalize);
			return ret;
		}
		public static new unsafe Draft_FaceInfo Cast(IntPtr instance)
		{
			Draft_FaceInfo ret;
			if (instance == IntPtr.Zero) ret = null;
			else ret = new Draft_FaceInfo((global::Draft_FaceInfo*)instance);
			return ret;
		}
		public override unsafe object Clone()
		{
			// Gives a non-owning second wrapper, so disposing it leaves the original's object in
			// place.
			return new Draft_FaceInfo(NativeInstance, false);
		}
        public unsafe bool NewGeometry
        {
            get
            {
                var ret = Module1.bvav(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe void Add(TopoDS_Face F)
        {
            var inst = NativeInstance;
            var __nativeF = (F == null ? throw new System.NullReferenceException() : F.NativeInstance);
            // F is checked for null first and then passed to Module1.bvap with this wrapper's
            // pointer.
            Module1.bvap(inst, __nativeF);
            GC.KeepAlive(this);
        }
        public unsafe TopoDS_Face FirstFace
        {
            get
            {
                // Each read wraps the returned pointer in a fresh TopoDS_Face, as SecondFace and
                // RootFace also do.
                var ret = new TopoDS_Face(Module1.bvau(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe TopoDS_Face SecondFace
        {
            get
            {
                var ret = new TopoDS_Face(Module1.bvat(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe Geom_Surface Geometry
        {
            get
            {
                var ret = Module1._ToNET(Module1.bvas(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe TopoDS_Face RootFace
        {
            get
            {
                var ret = new TopoDS_Face(Module1.bvar(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                var inst = NativeInstance;
                var __nativeRootFace = (value == null ? throw new System.NullReferenceException() : value.NativeInstance);
                // Setter and getter share the name Module1.bvar and are distinguished only by
                // their arguments.
                Module1.bvar(inst, __nativeRootFace);
                GC.KeepAlive(this);
            }
        }
        public unsafe Geom_Curve Curve
        {
            get
            {
                // The curve goes through Module1._ToNET, like the surface returned by Geometry.
                var ret = Module1._ToNET(Module1.bvaq(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
        }
    }
}
