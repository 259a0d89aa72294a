namespace Occt {
	/// <summary>
	/// Wrapper of the native edges filler used by the topological boolean operations.
	/// </summary>
	public unsafe partial class TopOpeBRep_EdgesFiller : NativeHandles.DeletableEdgesFillerBase {
		/// <summary>
		/// Returns the wrapped native instance as IntPtr, if the instance is nil then IntPtr.Zero will be return.
		/// </summary>
		/// <returns>TopOpeBRep_EdgesFiller*</returns>
		public static new global::TopOpeBRep_EdgesFiller* To(System.IntPtr instancePtr) {
			// A zero pointer maps to a null native pointer, so callers can pass IntPtr.Zero
			// without a special case.
			if ((instancePtr == System.IntPtr.Zero)) {
				return null;
			}
			return (global::TopOpeBRep_EdgesFiller*)(instancePtr.ToPointer());
		}
		/// <summary>
		/// Converts the pointer INativeTransform from native instance to manage instance if masterPtr is non null,
		/// converts the pointer that from native instance to general type if target type UNKNOWN.
		/// It return null if the instance is nil.
		/// </summary>
		/// <param name="instance">native instance of type global::TopOpeBRep_EdgesFiller*</param>
		public static new TopOpeBRep_EdgesFiller Cast(System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
			// A zero pointer yields no wrapper at all, not a wrapper whose IsDisposed is already
			// true.
			if ((instance == System.IntPtr.Zero)) {
				return null;
			}
			// deleteOnFinalize decides whether disposing this wrapper also frees the native edges
			// filler.
			return (new TopOpeBRep_EdgesFiller(((global::TopOpeBRep_EdgesFiller*)(instance.ToPointer())), deleteOnFinalize));
		}
		/// <summary>
		/// Converts the native instance to manage instance (IManaged interface), if masterPtr is non null, 
		/// converts the instance to general type if target type UNKNOWN, it return null if the instance is nil.
		/// </summary>
		/// <param name="instance">native instance of type global::TopOpeBRep_EdgesFiller*</param>
		public static new TopOpeBRep_EdgesFiller Cast(System.IntPtr instance) {
			if ((instance == System.IntPtr.Zero)) {
				return null;
			}
			// The constructor that takes only the pointer decides ownership here.
			return (new TopOpeBRep_EdgesFiller(((global::TopOpeBRep_EdgesFiller*)(instance.ToPointer()))));
		}
		/// <summary>
		/// To support Clone()
		/// </summary>
		public override unsafe object Clone() {
			// The clone wraps the same native pointer and copies no native data, so Equals between
			// the clone and this wrapper is true.
			return (new TopOpeBRep_EdgesFiller(this.NativeInstance, false));
		}
		/// <summary>
		/// Returns the face of index I.
		/// </summary>
		/// <returns>TopoDS_Shape</returns>
		public unsafe TopoDS_Shape Face(int I) {
			// The getter and setter of Face share one native entry and differ only by the extra
			// argument.
			var ret = Module1._ToNET(Module1.ccwt(this.NativeInstance, I));
			// Keeps the wrapper reachable until the native call has returned, so the object cannot
			// be collected while its pointer is in use.
			global::System.GC.KeepAlive(this);
			return ret;
		}
		/// <summary>
		/// Sets the face of index I.
		/// </summary>
		/// <param name="F">TopoDS_Shape</param>
		public unsafe void Face(int I, TopoDS_Shape F) {
			var arg0 = this.NativeInstance;
			// F is converted before the call, so the native side receives its own form of the
			// shape.
			var arg1 = Module1._ToCPP(F); 
			Module1.ccwt(arg0, I, arg1);
			global::System.GC.KeepAlive(this);
		}

	}
}
