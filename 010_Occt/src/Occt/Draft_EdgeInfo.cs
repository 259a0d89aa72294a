/*
 * Managed wrapper for native per-edge draft data, with ownership and deletion inherited from
 * EdgeInfoNativeBase. Each member forwards the wrapper's pointer to one Module1 routine and turns
 * the result back into managed types: faces come back wrapped in new TopoDS_Face objects, and
 * curves come back through Module1._ToNET. Add and the RootFace setter reject a null face with
 * NullReferenceException before any native code runs. Every call ends with GC.KeepAlive, so the
 * wrapper cannot be finalized while its pointer is in use.
 */
using System;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Maps an edge to the neighboring faces
	/// </summary>
	public partial class Draft_EdgeInfo : EdgeInfoNativeBase
	{
		public static unsafe new global::Draft_EdgeInfo* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::Draft_EdgeInfo*)instancePtr;
		}
		public static new unsafe Draft_EdgeInfo Cast(IntPtr instance, bool deleteOnFinalize)
		{
			Draft_EdgeInfo ret;
			if (instance == IntPtr.Zero) ret = null;
			else ret = new Draft_EdgeInfo((global::Draft_EdgeInfo*)instance, deleteOnFinalize);
			return ret;
		}
		public static new unsafe Draft_EdgeInfo Cast(IntPtr instance)
		{
			Draft_EdgeInfo ret;
			if (instance == IntPtr.Zero) ret = null;
			else ret = new Draft_EdgeInfo((global::Draft_EdgeInfo*)instance);
			return ret;
		}
		public override unsafe object Clone()
		{
			// Non-owning, so the clone and the original can be disposed in any order without a
			// second deletion.
			return new Draft_EdgeInfo(NativeInstance, false);
		}
        public unsafe void Add(TopoDS_Face F)
        {
            var inst = NativeInstance;
            var __nativeF = (F == null ? throw new System.NullReferenceException() : F.NativeInstance);
            Module1.bvaf(inst, __nativeF);
            GC.KeepAlive(this);
        }
        public unsafe void Tangent(gp_Pnt P)
        {
            var inst = NativeInstance;
            var __nativeP = Module1._ToCPP(P);
            Module1.bvae(inst, __nativeP);
            GC.KeepAlive(this);
        }
        public unsafe bool IsTangent(out gp_Pnt P)
        {
            // P is always replaced by a new gp_Pnt, whose converted form goes to Module1.bvad
            // together with the pointer; the bool result is returned unchanged.
            P = new gp_Pnt();
            var inst = NativeInstance;
            var __nativeP = Module1._ToCPP(P);
            var ret = Module1.bvad(inst, __nativeP);
            GC.KeepAlive(this);
            return ret;
        }
        public unsafe bool NewGeometry
        {
            get
            {
                var ret = Module1.bvao(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                Module1.bvan(NativeInstance, value);
                GC.KeepAlive(this);
            }
        }
        public unsafe TopoDS_Face FirstFace
        {
            get
            {
                // A new TopoDS_Face is built from the returned pointer on every read, so two reads
                // give two distinct wrappers.
                var ret = new TopoDS_Face(Module1.bvam(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe TopoDS_Face SecondFace
        {
            get
            {
                var ret = new TopoDS_Face(Module1.bval(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe Geom_Curve Geometry
        {
            get
            {
                // Converted by Module1._ToNET, the same path that FirstPC and SecondPC use for
                // their 2D curves.
                var ret = Module1._ToNET(Module1.bvak(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe Geom2d_Curve FirstPC
        {
            get
            {
                var ret = Module1._ToNET(Module1.bvaj(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe Geom2d_Curve SecondPC
        {
            get
            {
                var ret = Module1._ToNET(Module1.bvai(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
        }
        public unsafe TopoDS_Face RootFace
        {
            get
            {
                var ret = new TopoDS_Face(Module1.bvah(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                var inst = NativeInstance;
                // A null face throws here, before Module1.bvah is reached.
                var __nativeRootFace1 = (value == null ? throw new System.NullReferenceException() : value.NativeInstance);
                Module1.bvah(inst, __nativeRootFace1);
                GC.KeepAlive(this);
            }
        }
        public unsafe double Tolerance
        {
            get
            {
                var ret = Module1.bvag(NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Getter and setter both call Module1.bvag and are told apart by their argument
                // lists, as with bvah for RootFace.
                Module1.bvag(NativeInstance, value);
                GC.KeepAlive(this);
            }
        }
    }
}
