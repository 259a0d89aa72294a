namespace Occt {
	/// <summary>
	/// Wrapper of the native filler of the section of a face by an edge.
	/// </summary>
	public unsafe partial class TopOpeBRep_FaceEdgeFiller : NativeHandles.DeletableFaceEdgeFillerBase {
		/// <summary>
		/// Returns the wrapped native instance as IntPtr, if the instance is nil then IntPtr.Zero will be return.
		/// </summary>
		/// <returns>TopOpeBRep_FaceEdgeFiller*</returns>
		public static new global::TopOpeBRep_FaceEdgeFiller* To(System.IntPtr instancePtr) {
			// A zero pointer maps to a null native pointer.
			if ((instancePtr == System.IntPtr.Zero)) {
				return null;
			}
			return (global::TopOpeBRep_FaceEdgeFiller*)(instancePtr.ToPointer());
		}
		/// <summary>
		/// Converts the pointer INativeTransform from native instance to manage instance if masterPtr is non null,
		/// converts the pointer that from native instance to general type if target type UNKNOWN.
		/// It return null if the instance is nil.
		/// </summary>
		/// <param name="instance">native instance of type global::TopOpeBRep_FaceEdgeFiller*</param>
		public static new TopOpeBRep_FaceEdgeFiller Cast(System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
			// A zero pointer yields no wrapper.
			if ((instance == System.IntPtr.Zero)) {
				return null;
			}
			// deleteOnFinalize decides whether disposing this wrapper also frees the native
			// face-edge filler.
			return (new TopOpeBRep_FaceEdgeFiller(((global::TopOpeBRep_FaceEdgeFiller*)(instance.ToPointer())), deleteOnFinalize));
		}
		/// <summary>
		/// Converts the native instance to manage instance (IManaged interface), if masterPtr is non null, 
		/// converts the instance to general type if target type UNKNOWN, it return null if the instance is nil.
		/// </summary>
		/// <param name="instance">native instance of type global::TopOpeBRep_FaceEdgeFiller*</param>
		public static new TopOpeBRep_FaceEdgeFiller Cast(System.IntPtr instance) {
			if ((instance == System.IntPtr.Zero)) {
				return null;
			}
			return (new TopOpeBRep_FaceEdgeFiller(((global::TopOpeBRep_FaceEdgeFiller*)(instance.ToPointer()))));
		}
		/// <summary>
		/// To support Clone()
		/// </summary>
		public override unsafe object Clone() {
			// The clone shares the native pointer, so both wrappers compare equal and refer to one
			// native filler.
			return (new TopOpeBRep_FaceEdgeFiller(this.NativeInstance, false));
		}

	}
}
