/*
 * Wraps the native 2D fillet algorithm. The edge or wire overload of Init sets up the input with a
 * plane, Perform(theRadius) runs it, and NbResults(thePoint) reports the native result count near
 * a point. Geometry values go through Module1._ToCPP, and references to the wrapper are held until
 * each native call returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public partial class ChFi2d_FilletAlgo : NativeHandles.FilletAlgoHandle
	{
		// Converter functions
		public static unsafe new global::ChFi2d_FilletAlgo* To(System.IntPtr instancePtr)
		{
			return (global::ChFi2d_FilletAlgo*)instancePtr.ToPointer();
		}

		public unsafe static new ChFi2d_FilletAlgo Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			// A zero pointer maps to null; the flag decides whether the wrapper frees the object.
			return instance == System.IntPtr.Zero ? null : new ChFi2d_FilletAlgo ((global::ChFi2d_FilletAlgo*)instance.ToPointer (), deleteOnFinalize);
		}

		public unsafe static new ChFi2d_FilletAlgo Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new ChFi2d_FilletAlgo ((global::ChFi2d_FilletAlgo*)instance.ToPointer ());
		}

		public override unsafe object Clone() {
			// Shares the native pointer but passes false, so the clone never frees it.
			return new ChFi2d_FilletAlgo (NativeInstance, false);
		}

		// Processed functions

		public unsafe void Init(TopoDS_Edge theEdge1, TopoDS_Edge theEdge2, gp_Pln thePlane)
		{
			// The plane conversion happens first; the edge null checks follow, theEdge2 before
			// theEdge1.
			var __arg2 = Module1._ToCPP(thePlane);
			var __arg0 = ReferenceEquals (theEdge2, null) ? throw new NullReferenceException () : theEdge2.NativeInstance;
			var __arg1 = ReferenceEquals (theEdge1, null) ? throw new NullReferenceException () : theEdge1.NativeInstance;
			Module1.FilletAlgoInit(NativeInstance,__arg1,__arg0,__arg2);
			GC.KeepAlive (this);
		}

		public unsafe void Init(TopoDS_Wire theWire, gp_Pln thePlane)
		{
			// Only theWire is null-checked; the plane is always converted.
			var __arg1 = Module1._ToCPP(thePlane);

			var __arg0 = ReferenceEquals (theWire, null) ? throw new NullReferenceException () : theWire.NativeInstance;
			Module1.FilletAlgoInit(NativeInstance,__arg0,__arg1);
			GC.KeepAlive (this);
		}

		public unsafe bool Perform(double theRadius)
		{
			// The result is the native boolean, passed through as is.
			System.Boolean ret = Module1.FilletAlgoPerform(NativeInstance,theRadius);
			GC.KeepAlive (this);
			return ret;
		}

		public unsafe int NbResults(gp_Pnt thePoint)
		{
			var __arg0 = Module1._ToCPP(thePoint);
			// Returns the native count for the converted point unchanged.
			var ret = Module1.FilletAlgoNbResults(NativeInstance,__arg0);
			GC.KeepAlive (this);
			return ret;
		}

	}
}
