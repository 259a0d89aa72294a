/*
 * Forwards calls on a native BRepExtrema_ExtPC pointer to Module1 functions. Initialize passes an
 * edge and Perform passes a vertex. IsDone, NbExt, IsMin, SquareDistance and Parameter read
 * results, and the indexed ones take N. The read members reinterpret the same address as
 * Extrema_ExtPC*. To and Cast turn an IntPtr into a raw pointer or a wrapper, returning null for
 * zero.
 */
namespace Occt {
	public partial class BRepExtrema_ExtPC: NativeHandles.ExtPCNativeOwner {
		public static unsafe new global::BRepExtrema_ExtPC* To(System.IntPtr instancePtr) {
			if(instancePtr == System.IntPtr.Zero) return null;
			return (global::BRepExtrema_ExtPC*)instancePtr.ToPointer();
		}
		public static unsafe Occt.BRepExtrema_ExtPC Cast(System.IntPtr instance, bool deleteOnFinalize) {
			if(instance == System.IntPtr.Zero) return null;
			#pragma warning disable CS0618
			return new Occt.BRepExtrema_ExtPC((global::BRepExtrema_ExtPC*)instance.ToPointer(), deleteOnFinalize);
			#pragma warning restore
		}
		public static unsafe Occt.BRepExtrema_ExtPC Cast(System.IntPtr instance) {
			if(instance == System.IntPtr.Zero) return null;
			#pragma warning disable CS0618
			return new Occt.BRepExtrema_ExtPC((global::BRepExtrema_ExtPC*)instance.ToPointer());
			#pragma warning restore
		}
		/// <summary>
		/// The clone shares this native pointer but does not own it.
		/// </summary>
		public unsafe override object Clone() {
			#pragma warning disable CS0618
			// Since the base Equals compares type and pointer, this clone equals its source, and
			// disposing the clone leaves the native object in place.
			return new Occt.BRepExtrema_ExtPC(NativeInstance, false);
			#pragma warning restore
		}
		public unsafe void Initialize(Occt.TopoDS_Edge E) {
			global::BRepExtrema_ExtPC* __this__ = NativeInstance;
			// A null shape throws before any native call. KeepAlive afterwards stops the finalizer
			// from freeing this object while the native call runs.
			if(object.ReferenceEquals(E, null)) throw new System.NullReferenceException();
			global::TopoDS_Edge* arg1 = E.NativeInstance;
			Module1.bsus(__this__, arg1);
			System.GC.KeepAlive(this);
		}
		public unsafe void Perform(Occt.TopoDS_Vertex V) {
			global::BRepExtrema_ExtPC* __this__ = NativeInstance;
			if(object.ReferenceEquals(V, null)) throw new System.NullReferenceException();
			global::TopoDS_Vertex* arg1 = V.NativeInstance;
			Module1.bsur(__this__, arg1);
			System.GC.KeepAlive(this);
		}
		public unsafe bool IsDone { get {
			bool __ret = Module1.bsuy(((global::Extrema_ExtPC*)NativeInstance));
			System.GC.KeepAlive(this);
			return __ret;
		}
		}
		public unsafe int NbExt { get {
			int __ret = Module1.bsux(((global::Extrema_ExtPC*)NativeInstance));
			System.GC.KeepAlive(this);
			return __ret;
		}
		}
		public unsafe bool IsMin(int N) {
			bool __ret = Module1.bsuw(((global::Extrema_ExtPC*)NativeInstance), N);
			System.GC.KeepAlive(this);
			return __ret;
		}
		public unsafe double SquareDistance(int N) {
			double __ret = Module1.bsuv(((global::Extrema_ExtPC*)NativeInstance), N);
			System.GC.KeepAlive(this);
			return __ret;
		}
		public unsafe double Parameter(int N) {
			// Module1.bsuu returns an address, and the result is the double stored there.
			double __ret = *((double*)Module1.bsuu(((global::Extrema_ExtPC*)NativeInstance), N));
			System.GC.KeepAlive(this);
			return __ret;
		}
	}
}
