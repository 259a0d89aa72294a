/*
 * Wraps a native BRepExtrema_ExtPF pointer. Initialize hands a face plus flag and algorithm values
 * to Module1.bsvb, and Perform hands a vertex and a face to Module1.bsva. The remaining members
 * read results or change the flag and algorithm. Some calls reinterpret the pointer as
 * Extrema_ExtPS*, and two results are read at fixed byte offsets into the native object.
 */
namespace Occt {
	public partial class BRepExtrema_ExtPF: NativeHandles.ExtPFNativeOwner {
		public static unsafe new global::BRepExtrema_ExtPF* To(System.IntPtr instancePtr) {
			if(instancePtr == System.IntPtr.Zero) return null;
			return (global::BRepExtrema_ExtPF*)instancePtr.ToPointer();
		}
		public static unsafe Occt.BRepExtrema_ExtPF Cast(System.IntPtr instance, bool deleteOnFinalize) {
			if(instance == System.IntPtr.Zero) return null;
			#pragma warning disable CS0618
			return new Occt.BRepExtrema_ExtPF((global::BRepExtrema_ExtPF*)instance.ToPointer(), deleteOnFinalize);
			#pragma warning restore
		}
		public static unsafe Occt.BRepExtrema_ExtPF Cast(System.IntPtr instance) {
			if(instance == System.IntPtr.Zero) return null;
			#pragma warning disable CS0618
			return new Occt.BRepExtrema_ExtPF((global::BRepExtrema_ExtPF*)instance.ToPointer());
			#pragma warning restore
		}
		public unsafe void Initialize(Occt.TopoDS_Face TheFace) {
			global::BRepExtrema_ExtPF* __this__ = NativeInstance;
			if(object.ReferenceEquals(TheFace, null)) throw new System.NullReferenceException();
			global::TopoDS_Face* arg1 = TheFace.NativeInstance;
			// Passes the fixed values 2 and 0 for flag and algorithm, while the other overloads
			// let the caller supply them.
			Module1.bsvb(__this__, arg1, (global::Extrema_ExtFlag)2, (global::Extrema_ExtAlgo)0);
			System.GC.KeepAlive(this);
		}
		public unsafe void Initialize(Occt.TopoDS_Face TheFace, Occt.Extrema_ExtFlag TheFlag) {
			global::BRepExtrema_ExtPF* __this__ = NativeInstance;
			if(object.ReferenceEquals(TheFace, null)) throw new System.NullReferenceException();
			global::TopoDS_Face* arg1 = TheFace.NativeInstance;
			Module1.bsvb(__this__, arg1, (global::Extrema_ExtFlag)TheFlag, (global::Extrema_ExtAlgo)0);
			System.GC.KeepAlive(this);
		}
		public unsafe void Initialize(Occt.TopoDS_Face TheFace, Occt.Extrema_ExtFlag TheFlag, Occt.Extrema_ExtAlgo TheAlgo) {
			global::BRepExtrema_ExtPF* __this__ = NativeInstance;
			if(object.ReferenceEquals(TheFace, null)) throw new System.NullReferenceException();
			global::TopoDS_Face* arg1 = TheFace.NativeInstance;
			Module1.bsvb(__this__, arg1, (global::Extrema_ExtFlag)TheFlag, (global::Extrema_ExtAlgo)TheAlgo);
			System.GC.KeepAlive(this);
		}
		public unsafe void Perform(Occt.TopoDS_Vertex TheVertex, Occt.TopoDS_Face TheFace) {
			global::BRepExtrema_ExtPF* __this__ = NativeInstance;
			// The face is checked before the vertex, so a call with both null throws for the face
			// before any native work.
			if(object.ReferenceEquals(TheFace, null)) throw new System.NullReferenceException();
			global::TopoDS_Face* arg2 = TheFace.NativeInstance;
			if(object.ReferenceEquals(TheVertex, null)) throw new System.NullReferenceException();
			global::TopoDS_Vertex* arg1 = TheVertex.NativeInstance;
			Module1.bsva(__this__, arg1, arg2);
			System.GC.KeepAlive(this);
		}
		public unsafe bool IsDone { get {
			bool __ret = Module1.bsve(((global::Extrema_ExtPS*)NativeInstance));
			System.GC.KeepAlive(this);
			return __ret;
		}
		}
		public unsafe int NbExt { get {
			// Reads an int directly from byte offset 956 of the native object, so the result holds
			// only while the native layout matches that offset.
			int __ret = *((int*)((byte*)NativeInstance+956));
			System.GC.KeepAlive(this);
			return __ret;
		}
		}
		public unsafe double SquareDistance(int N) {
			// Passes the address at byte offset 904 and N to Module1.bsuf, then dereferences the
			// returned double pointer. This relies on the same layout assumption as NbExt.
			double __ret = *Module1.bsuf(((global::NativeDistanceArray*)((byte*)NativeInstance+904)), N);
			System.GC.KeepAlive(this);
			return __ret;
		}
		public unsafe void SetFlag(Occt.Extrema_ExtFlag F) {
			// Casts the managed enum directly to the native type with no range check, so any
			// underlying value reaches the native call.
			Module1.bsvd(((global::Extrema_ExtPS*)NativeInstance), (global::Extrema_ExtFlag)F);
			System.GC.KeepAlive(this);
		}
		public unsafe void SetAlgo(Occt.Extrema_ExtAlgo A) {
			Module1.bsvc(((global::Extrema_ExtPS*)NativeInstance), (global::Extrema_ExtAlgo)A);
			System.GC.KeepAlive(this);
		}
	}
}
