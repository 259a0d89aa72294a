using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// Computes extremum distance between a 2d point and a curve. The function
    /// Project does not update the internal data of the
    /// algorithm.
    /// So several calls of <code>Project </code>can be done with different
    ///  input data.
    /// They perform the projection of several points on
    /// the same curve.
    /// An  other function UpdateExtremum can be called.
    ///   The internal will be updated with the result of the
    /// projection.
    /// So next call <code>LowerDistanceParameter</code> or 
    /// <code>LowerDistance </code>will be done with the result of the projection
    /// but not with the result of the previous call of Project.
    /// This approach allows to project the same point on several curve and get the
    /// lowerdistance from this point to curves. Here is an example.
    /// Geom2dAPI_ProjectPointOnCurve Proj(P,C1);
    /// Proj.UpdateExtremum();
    /// Proj.Project(P,C2);
    /// Proj.UpdateExtremum();
    /// This sequence:
    /// - Computes the projection of P onto the curve C1,
    /// - Initializes the data stored with the result of this projection,
    /// - Computes the projection of P onto the curve C2,
    /// - Updates the previously stored data
    ///	if the new distance is lower than the old.
    ///	After this sequence the data stored can be queried
    ///	to obtain the minimum distance between P and C1 and C2.
    /// and the answer to the question: was it C1 or C2 the closest ?.
    /// </summary>
    public partial class Geom2dAPI_ProjectPointOnCurve : NativeHandles.Geom2dProjectPointOnCurveOwningHandle
    {
        #region Methods

        /// <summary>
        /// Converts a native pointer to a strongly typed object. 
        /// </summary>
        /// <param name="instancePtr">A native pointer to an unmanaged object.</param>
        public static unsafe global::Geom2dAPI_ProjectPointOnCurve* To(System.IntPtr instancePtr) {
            // A zero pointer maps to a null native pointer.
            if (instancePtr == IntPtr.Zero)
                return null;
            // The cast is unchecked; the caller must pass a pointer to this native type.
            return (global::Geom2dAPI_ProjectPointOnCurve*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Cast arg instance to Occt.Geom2dAPI_ProjectPointOnCurve Class.
        /// Note: The call will transfer the native instance's ownership to newly created .NET object.
        /// </summary>
        /// <typeparam name="instance">Native instance that will be transfered to .NET object wrapping it</typeparam>
        /// <typeparam name="deleteOnFinalize">true: release the native object on the destructor of the .NET object; otherwise, false.</typeparam>
        public static unsafe Occt.Geom2dAPI_ProjectPointOnCurve Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            // A zero pointer yields a null wrapper.
            if (instance == IntPtr.Zero)
                return null;
            // With deleteOnFinalize true the new wrapper takes ownership of the native object.
            return new Occt.Geom2dAPI_ProjectPointOnCurve((global::Geom2dAPI_ProjectPointOnCurve*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Cast argument instance to Occt.Geom2dAPI_ProjectPointOnCurve Class.
        /// </summary>
        /// <typeparam name="instance">Native instance reference</typeparam>
        public static unsafe Occt.Geom2dAPI_ProjectPointOnCurve Cast(System.IntPtr instance) {
            // A zero pointer yields a null wrapper.
            if (instance == IntPtr.Zero)
                return null;
            // The single-argument base constructor sets deleteOnFinalize to true, so the wrapper
            // owns the native object.
            return new Occt.Geom2dAPI_ProjectPointOnCurve((global::Geom2dAPI_ProjectPointOnCurve*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the same native pointer rather than copying the object.
        /// </summary>
        public override unsafe object Clone() {
            return new Occt.Geom2dAPI_ProjectPointOnCurve(NativeInstance, false);
        }
        #endregion

        #region Properties

        /// <summary>
        /// The number of projection results from the last projection.
        /// </summary>
        public unsafe int NbPoints {
            get { var ret = Module1.bvyn(NativeInstance); GC.KeepAlive(this); return ret; }
        }

        /// <param name="Index">From 1 to NbPoints() included.</param>
        public unsafe double Parameter(int Index) {
                // Index is 1-based and must lie within 1 to NbPoints.
                var ret = Module1.bvyh(NativeInstance, Index); GC.KeepAlive(this); return ret;
        }

        /// <param name="Index">From 1 to NbPoints() included.</param>
        public unsafe double Distance(int Index) {
                // Index is 1-based and must lie within 1 to NbPoints.
                var ret = Module1.bvyg(NativeInstance, Index); GC.KeepAlive(this); return ret;
        }

        /// <summary>
        /// Returns the parameter of the first point of intersection (in the
        /// order of the parameters) of the last curve projected.
        /// </summary>
        public unsafe double LowerDistanceParameter {
            // Reads the native state directly, so call it only after a projection has produced at
            // least one point.
            get { var ret = Module1.bvyl(NativeInstance); GC.KeepAlive(this); return ret; }
        }

        /// <summary>
        /// Returns the distance between the point and the first point of intersection 
        /// (in the order of the parameters) of the last curve projected.
        /// raises if NbPoints() &lt;= 0
        /// </summary>
        public unsafe double LowerDistance {
            // Fails in native code when NbPoints is 0 or less.
            get { var ret = Module1.bvyk(NativeInstance); GC.KeepAlive(this); return ret; }
        }
        /// <summary>
        /// Returns the ExtPC2d algorithm from gp which has been used to project the point.
        /// This can be used to find other minima than the Lowest one.
        /// </summary>
        public unsafe Occt.Extrema_ExtPC2d Extrema {
            // Wraps a sub-object at byte offset 8 inside the native instance without copying it,
            // so the result is valid only while this wrapper's native object is alive.
            get { var ret = new Occt.Extrema_ExtPC2d((global::Extrema_ExtPC2d*)((byte*)NativeInstance + 8), false); GC.KeepAlive(this); return ret; }
        }

        #endregion

    }
}
