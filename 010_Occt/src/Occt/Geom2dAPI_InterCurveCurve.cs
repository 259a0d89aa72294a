using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
	/// <summary>
	///     Manages the computation of the intersections between two 2D curves.
	///     Keywords: Intersection, Curve
	/// </summary>
	public unsafe partial class Geom2dAPI_InterCurveCurve : NativeHandles.OwnedNativeInterCurveCurveObject
	{
        /// <summary>
        /// Converts the specified pointer to a native instance pointer.
        /// </summary>
        /// <param name="instancePtr">The instance pointer.</param>
        /// <returns></returns>
        public static global::Geom2dAPI_InterCurveCurve* ToNativePointer(IntPtr instancePtr)
        {
			// A zero IntPtr becomes a null native pointer instead of a cast of address zero.
			return IntPtr.Zero == instancePtr ? (global::Geom2dAPI_InterCurveCurve*)0 : (global::Geom2dAPI_InterCurveCurve*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts the specified instance pointer.
        /// </summary>
        /// <param name="instance">The instance pointer.</param>
        /// <param name="deleteOnFinalize">索引的对象是否在GC时被删除.</param>
        /// <returns></returns>
        public static Geom2dAPI_InterCurveCurve Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
               // A zero pointer gives null, not a wrapper, so callers must check the result.
               return IntPtr.Zero == instance
				   ?  null
				   :  new Geom2dAPI_InterCurveCurve((global::Geom2dAPI_InterCurveCurve*)instance.ToPointer(),deleteOnFinalize);
        }

        /// <summary>
        /// Casts the specified instance pointer.
        /// </summary>
        /// <param name="instance">The instance pointer.</param>
        /// <returns></returns>
		public static Geom2dAPI_InterCurveCurve Cast(IntPtr instance)
	    {
			// Unlike the two-argument overload, this wrapper owns the native object and deletes it
			// when finalized.
			return IntPtr.Zero == instance
				? null
				: new Geom2dAPI_InterCurveCurve((global::Geom2dAPI_InterCurveCurve*)instance.ToPointer());
	    }

		/// <summary>
		///     Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
        public override unsafe object Clone()
        {
            // The copy wraps the same native pointer but does not own it, so disposing this
            // wrapper frees the object the clone still uses.
            return new Geom2dAPI_InterCurveCurve(NativeInstance,false);
        }

		/// <summary>
		///     Returns the number of intersection points.
		/// </summary>
		public int NbPoints
        {
            get
            {
                var retVal = Module1.bvxo(NativeInstance);
                GC.KeepAlive(this);
                return retVal;
            }
        }

		/// <summary>
		///     Returns the number of intersection segments.
		/// </summary>
		public int NbSegments
        {
            get
            {
                var retVal = Module1.bvxn(NativeInstance);
                GC.KeepAlive(this);
                return retVal;
            }
        }

		/// <summary>
		///     Returns the intersector that holds the computed intersections.
		/// </summary>
		/// <returns></returns>
        public Geom2dInt_GInter Intersector()
        {
            // The intersector is taken as the address 16 bytes into the native object; the wrapper
            // points into memory owned by this object and must not outlive it.
            var retVal = new Geom2dInt_GInter((global::Geom2dInt_GInter*)((IntPtr)this.NativeInstance + 16),false);
            GC.KeepAlive(this);
            return retVal;
        }
	}
}
