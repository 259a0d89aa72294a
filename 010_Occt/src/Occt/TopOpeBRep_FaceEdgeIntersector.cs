namespace Occt {
	/// <summary>
	/// Intersects the 2D representation of a face and a 3D edge;
	/// <br>the intersection is performed on the pcurve of the edge on the face.</br>
	/// </summary>
	public unsafe partial class TopOpeBRep_FaceEdgeIntersector : NativeHandles.DeletableFaceEdgeIntersectorBase {
		/// <summary>
		/// Returns the wrapped native instance as IntPtr, if the instance is nil then IntPtr.Zero will be return.
		/// </summary>
		/// <returns>TopOpeBRep_FaceEdgeIntersector*</returns>
		public static new global::TopOpeBRep_FaceEdgeIntersector* To(System.IntPtr instancePtr) {
			// A zero pointer maps to a null native pointer.
			if ((instancePtr == System.IntPtr.Zero)) {
				return null;
			}
			return (global::TopOpeBRep_FaceEdgeIntersector*)(instancePtr.ToPointer());
		}
		/// <summary>
		/// Converts the pointer INativeTransform from native instance to manage instance if masterPtr is non null,
		/// converts the pointer that from native instance to general type if target type UNKNOWN.
		/// It return null if the instance is nil.
		/// </summary>
		/// <param name="instance">native instance of type global::TopOpeBRep_FaceEdgeIntersector*</param>
		public static new TopOpeBRep_FaceEdgeIntersector Cast(System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
			// A zero pointer yields no wrapper at all.
			if ((instance == System.IntPtr.Zero)) {
				return null;
			}
			// deleteOnFinalize decides whether disposing this wrapper also frees the native
			// intersector.
			return (new TopOpeBRep_FaceEdgeIntersector(((global::TopOpeBRep_FaceEdgeIntersector*)(instance.ToPointer())), deleteOnFinalize));
		}
		/// <summary>
		/// Converts the native instance to manage instance (IManaged interface), if masterPtr is non null, 
		/// converts the instance to general type if target type UNKNOWN, it return null if the instance is nil.
		/// </summary>
		/// <param name="instance">native instance of type global::TopOpeBRep_FaceEdgeIntersector*</param>
		public static new TopOpeBRep_FaceEdgeIntersector Cast(System.IntPtr instance) {
			if ((instance == System.IntPtr.Zero)) {
				return null;
			}
			// The constructor that takes only the pointer decides ownership here.
			return (new TopOpeBRep_FaceEdgeIntersector(((global::TopOpeBRep_FaceEdgeIntersector*)(instance.ToPointer()))));
		}
		/// <summary>
		/// To support Clone()
		/// </summary>
		public override unsafe object Clone() {
			// The clone shares the native pointer with this wrapper, so both see the same
			// intersection state and the same point cursor.
			return (new TopOpeBRep_FaceEdgeIntersector(this.NativeInstance, false));
		}
		/// <summary>
		/// Intersects F (TopoDS_Face) and E (TopoDS_Edge).
		/// <br>The intersection is performed on PCurve of E on F.</br>
		/// </summary>
		/// <param name="F">TopoDS_Shape</param>
		/// <param name="E">TopoDS_Shape</param>
		public unsafe void Perform(TopoDS_Shape F, TopoDS_Shape E) {
			// Perform must run before any point query, because IsEmpty, NbPoints and the iteration
			// read the results it leaves behind.
			var arg0 = this.NativeInstance;
			var arg1 = Module1._ToCPP(F); 
			var arg2 = Module1._ToCPP(E); 
			Module1.ccxp(arg0, arg1, arg2);
			// Keeps the wrapper reachable until Perform has returned.
			global::System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns true if there are no intersection points.
		/// </summary>
		public unsafe bool IsEmpty {
			[return: global :: System.Runtime.InteropServices.MarshalAs( global :: System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				// Reads the result of the last Perform.
				var ret = Module1.ccwf(this.NativeInstance);
				global::System.GC.KeepAlive(this);
				return ret;
			}
		}
		/// <summary>
		/// returns the shape of intersection for the given index.
		/// </summary>
		/// <returns>TopoDS_Shape</returns>
		public unsafe TopoDS_Shape Shape(int Index) {
			var ret = Module1._ToNET(Module1.ccxo(this.NativeInstance, Index));
			global::System.GC.KeepAlive(this);
			return ret;
		}
		/// <summary>
		/// Forces the tolerance.
		/// </summary>
		/// <param name="tol">Double</param>
		public unsafe void ForceTolerance(double tol) {
			// The forced value is what Tolerance reports afterwards, so call this before reading
			// Tolerance if a fixed value is wanted.
			Module1.ccxn(this.NativeInstance, tol);
			global::System.GC.KeepAlive(this);
		}
		/// <summary>
		/// returns the interference tolerance
		/// </summary>
		/// <returns>Double</returns>
		public unsafe double Tolerance {
			get {
				var ret = Module1.ccwe(this.NativeInstance);
				global::System.GC.KeepAlive(this);
				return ret;
			}
		}
		/// <summary>
		/// returns the number of intersection point(s).
		/// </summary>
		/// <returns>Double</returns>
		public unsafe double NbPoints {
			get {
				var ret = Module1.ccwd(this.NativeInstance);
				global::System.GC.KeepAlive(this);
				return ret;
			}
		}
		/// <summary>
		/// Initializes the inspection of points.
		/// </summary>
		public unsafe void InitPoint() {
			// Resets the cursor that MorePoint, NextPoint, Parameter, UVPoint, State and Index
			// read, so call it after each Perform before iterating.
			Module1.ccxm(this.NativeInstance);
			global::System.GC.KeepAlive(this);
		}
		/// <summary>
		/// Returns true while there is a current point to inspect.
		/// </summary>
		public unsafe bool MorePoint {
			[return: global :: System.Runtime.InteropServices.MarshalAs( global :: System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				// Becomes false once NextPoint has passed the last point, and it is false at once
				// when there are no points.
				var ret = Module1.ccwc(this.NativeInstance);
				global::System.GC.KeepAlive(this);
				return ret;
			}
		}
		/// <summary>
		/// to iterate on the points :
		/// <br>myIntSeg.InitPoint();</br><br>while (myIterator.MorePoint()){</br>
		/// <br>// work on the current point</br><br>// ...</br>
		/// <br>// end work</br><br>myIntSeg.NextPoint();</br><br>}</br>
		/// </summary>
		public unsafe void NextPoint() {
			// Advances the cursor that InitPoint set; the other point queries then report the new
			// current point.
			Module1.ccxl(this.NativeInstance);
			global::System.GC.KeepAlive(this);
		}
		/// <summary>
		/// Returns true if the parameter on E of the current intersection is not zero.
		/// </summary>
		public unsafe bool Parameter {
			[return: global :: System.Runtime.InteropServices.MarshalAs( global :: System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				// The native parameter is collapsed to a flag: any nonzero value, including a
				// negative one, gives true.
				var ret = Module1.ccwa(this.NativeInstance) != 0d;
				global::System.GC.KeepAlive(this);
				return ret;
			}
		}
		/// <summary>
		/// returns the UV of intersection on the Pcurve of E on F.
		/// </summary>
		/// <param name="P">gp_Pnt2d</param>
		public unsafe void UVPoint(out gp_Pnt2d P) {
			// P is created before the call, so the native routine has a target to write into, and
			// the out value is always assigned.
			P = new gp_Pnt2d();
			var arg0 = this.NativeInstance;
			var arg1 = Module1._ToCPP(P);
			Module1.ccxk(arg0, arg1);
			global::System.GC.KeepAlive(this);
		}
		/// <summary>
		/// Returns the state of the current intersection point.
		/// </summary>
		/// <returns>TopAbs_State</returns>
		public unsafe TopAbs_State State {
			get {
				// The native result is cast straight to TopAbs_State, so both enums must keep the
				// same numeric values.
				var ret =(global::Occt.TopAbs_State)(Module1.ccvz(this.NativeInstance));
				global::System.GC.KeepAlive(this);
				return ret;
			}
		}
		/// <summary>
		/// Returns True if the intersection point number I is on a vertex.
		/// <br>If True, returns the vertex in V.</br>
		/// </summary>
		/// <param name="V">TopoDS_Vertex</param>
		[return: global :: System.Runtime.InteropServices.MarshalAs( global :: System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsVertex(int I, out TopoDS_Vertex V) {
			// V is assigned before the native call, so the out argument is set even when the
			// result is false.
			var V1 = new TopoDS_Vertex();
			V = V1;
			// Uses the field directly, not the NativeInstance property.
			var arg0 = this._NativeInstance;
			var arg1 = V1;
			if (object.ReferenceEquals(arg1, null)) {
				throw new global::System.NullReferenceException();
			}
			var arg2 = arg1.NativeInstance;
			// The native call receives the pointer of V, so a vertex it finds is written into the
			// object the caller gets back.
			var ret = Module1.ccxi(arg0, I, arg2);
			global::System.GC.KeepAlive(this);
			return ret;
		}
		/// <summary>
		/// Returns True if the point P of the shape S is on a vertex within Tol.
		/// <br>If True, returns the vertex in V.</br>
		/// </summary>
		/// <param name="S">TopoDS_Shape</param>
		/// <param name="P">gp_Pnt</param>
		/// <param name="V">TopoDS_Vertex</param>
		[return: global :: System.Runtime.InteropServices.MarshalAs( global :: System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsVertex(TopoDS_Shape S, gp_Pnt P, double Tol, out TopoDS_Vertex V) {
			// V is assigned first, so the caller always gets a vertex object whatever the result.
			var V1 = new TopoDS_Vertex();
			V = V1;
			var arg0 = this._NativeInstance;
			var arg1 = V1;
			if (object.ReferenceEquals(arg1, null)) {
				throw new global::System.NullReferenceException();
			}
			var arg2 = Module1._ToCPP(S); 
			var arg3 = Module1._ToCPP(P); 
			var arg4 = arg1.NativeInstance;
			// Tol bounds how far P may lie from a vertex of S and still count as being on it.
			var ret = Module1.ccxi(arg0, arg2, arg3, Tol, arg4);
			global::System.GC.KeepAlive(this);
			return ret;
		}
		/// <summary>
		/// returns the index of the current intersection point.
		/// </summary>
		/// <returns>Int</returns>
		public unsafe int Index {
			get {
				// Reads the current point that the InitPoint and NextPoint cursor points to.
				var ret = Module1.ccvy(this.NativeInstance);
				global::System.GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
