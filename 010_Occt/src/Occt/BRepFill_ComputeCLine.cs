/*
 * Forwards a native BRepFill_ComputeCLine's settings and results to .NET. Perform and each Set*
 * method pass NativeInstance and their arguments unchanged to one Module1 function each, and the
 * read-only properties return what their Module1 function returns. Nothing is stored or validated
 * on the managed side, so the limits on degrees, tolerances, segments and flags are whatever the
 * native code accepts. Each member ends with GC.KeepAlive(this), so the finalizer cannot free an
 * owned instance while a call is in progress.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	/// Description of BRepFill_ComputeCLine.
	/// </summary>
#pragma warning disable 1591

	public partial class BRepFill_ComputeCLine : NativeHandles.ComputeCLineHandle
	{
		// To pointer
		public new unsafe static global::BRepFill_ComputeCLine* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}

			return (global::BRepFill_ComputeCLine*)instancePtr.ToPointer();
		}

		public unsafe static BRepFill_ComputeCLine Cast(IntPtr instance, bool deleteOnFinalize) 
		{
		    // A zero pointer yields null; otherwise the new wrapper takes the given ownership
		    // flag.
		    if( instance == IntPtr.Zero ) 
				return null;
		    else 
		    	return new BRepFill_ComputeCLine( (global::BRepFill_ComputeCLine*)instance.ToPointer(), deleteOnFinalize );    
		}

		public unsafe static BRepFill_ComputeCLine Cast(IntPtr instance)
		{
		    if( instance == IntPtr.Zero )
				return null;
		    else 
		    	return new BRepFill_ComputeCLine( (global::BRepFill_ComputeCLine*)instance.ToPointer() );    
		}

		#region ICloneable implementation

		// Clone
		public override unsafe object Clone()
		{
			// The clone wraps the same native pointer without owning it.
			return new BRepFill_ComputeCLine( NativeInstance, false );
		}

		#endregion


		public unsafe void Perform(BRepFill_MultiLine Line)
		{
		unchecked {
			// A null Line throws NullReferenceException before any native call is made.
			if (ReferenceEquals(Line, null)) {
				throw new global::System.NullReferenceException();
			} else {
				var ret = NativeInstance;
				var ret_conv = Line.NativeInstance;
				
				Module1.btde(ret, ret_conv);
			}
			}
			GC.KeepAlive(this);
		}

		public unsafe void SetDegrees(int degreemin, int degreemax)
		{
			var ret = NativeInstance;

			
			// Both degrees go to btdd unchanged, and a degreemin greater than degreemax is not
			// checked here.
			Module1.btdd(ret,  degreemin,  degreemax);
			
			GC.KeepAlive(this);
		}

		public unsafe void SetTolerances(double Tolerance3d, double Tolerance2d)
		{
			var ret = NativeInstance;

			
			Module1.btdc(ret, Tolerance3d, Tolerance2d);
			
			GC.KeepAlive(this);
		}

		public unsafe void SetConstraints(AppParCurves_Constraint FirstC, AppParCurves_Constraint LastC)
		{
			var ret = NativeInstance;
			// Casting between the two enum types keeps the underlying value, so each managed
			// constraint reaches native code as the native member with the same numeric value.
			var p0_native = (global::AppParCurves_Constraint)FirstC;
			var p1_native = (global::AppParCurves_Constraint)LastC;

			
			Module1.btdb(ret, p0_native, p1_native);
			
			GC.KeepAlive(this);
		}

		public unsafe void SetMaxSegments(int theMaxSegments)
		{
			var ret = NativeInstance;

			
			Module1.btda(ret, theMaxSegments);
			
			GC.KeepAlive(this);
		}

		public unsafe void SetInvOrder([MarshalAs(UnmanagedType.I1)] bool theInvOrder)
		{
			var ret = NativeInstance;

			
			Module1.btcz(ret, theInvOrder);
			
			GC.KeepAlive(this);
		}

		public unsafe void SetHangChecking([MarshalAs(UnmanagedType.I1)] bool theHangChecking)
		{
			var ret = NativeInstance;

			
			Module1.btcy(ret, theHangChecking);
			
			GC.KeepAlive(this);
		}

		public unsafe bool IsAllApproximated
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get {
				var ret = NativeInstance;

				
				var __retval = Module1.btdh(ret);
				GC.KeepAlive(this);
				return __retval;
			}
		}

		public unsafe bool IsToleranceReached
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get {
				var ret = NativeInstance;

				
				var __retval = Module1.btdg(ret);
				GC.KeepAlive(this);
				return __retval;
			}
		}

		public unsafe int NbMultiCurves
		{
			get {
				var ret = NativeInstance;

				
				// The count comes straight from btdf, and nothing on the managed side ties it to
				// an earlier Perform call.
				var __retval = Module1.btdf(ret);
				GC.KeepAlive(this);
				return __retval;
			}
		}
	}
#pragma warning restore 1591
}
