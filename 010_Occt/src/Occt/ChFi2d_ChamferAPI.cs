/*
 * Wraps the native 2D chamfer API. Callers call Init with two edges or a wire, then call Perform.
 * Each call forwards to Module1 and keeps the wrapper alive until the native call returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public partial class ChFi2d_ChamferAPI : NativeHandles.ChamferApiHandle
	{
		// Converter functions
		public static unsafe new global::ChFi2d_ChamferAPI* To(System.IntPtr instancePtr)
		{
			return (global::ChFi2d_ChamferAPI*)instancePtr.ToPointer();
		}

		public unsafe static new ChFi2d_ChamferAPI Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			// A zero pointer gives null; otherwise ownership follows deleteOnFinalize.
			return instance == System.IntPtr.Zero ? null : new ChFi2d_ChamferAPI ((global::ChFi2d_ChamferAPI*)instance.ToPointer (), deleteOnFinalize);
		}

		public unsafe static new ChFi2d_ChamferAPI Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new ChFi2d_ChamferAPI ((global::ChFi2d_ChamferAPI*)instance.ToPointer ());
		}

		public override unsafe object Clone() {
			// The copy shares the native pointer without owning it, so disposing it frees nothing.
			return new ChFi2d_ChamferAPI (NativeInstance, false);
		}

		// Processed functions

		public unsafe void Init(TopoDS_Edge theEdge1, TopoDS_Edge theEdge2)
		{
			// theEdge2 is null-checked before theEdge1, but the native call receives theEdge1
			// first.
			var __arg0 = ReferenceEquals (theEdge2, null) ? throw new NullReferenceException () : theEdge2.NativeInstance;
			var __arg1 = ReferenceEquals (theEdge1, null) ? throw new NullReferenceException () : theEdge1.NativeInstance;
			Module1.ChamferApiInit(NativeInstance,__arg1,__arg0);
			GC.KeepAlive (this);
		}

		public unsafe void Init(TopoDS_Wire theWire)
		{
			var __arg0 = ReferenceEquals (theWire, null) ? throw new NullReferenceException () : theWire.NativeInstance;
			Module1.ChamferApiInit(NativeInstance,__arg0);
			GC.KeepAlive (this);
		}

		public unsafe bool Perform()
		{
			// Returns the native success flag unchanged.
			System.Boolean ret = Module1.ChamferApiPerform(NativeInstance);
			GC.KeepAlive (this);
			return ret;
		}

	}
}
