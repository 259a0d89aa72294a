/*
 * Exposes a native check-result object to .NET as two shapes, two shape lists, a status enum and
 * four double values. Every accessor forwards NativeInstance to a Module1 routine. Shapes are
 * converted with _ToCPP on the way in and with _ToNET on the way out. Each accessor then calls
 * GC.KeepAlive, so an owning wrapper cannot be finalized, and its native object deleted, in the
 * middle of the call. Deletion itself is inherited from OwnedCheckResultHandle.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class BOPAlgo_CheckResult : OwnedCheckResultHandle
	{
		#region "静态方法"
	    /// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instancePtr">对象地址</param>
		public static unsafe global::BOPAlgo_CheckResult* To(IntPtr instancePtr)
        {
            // Zero gives null, the same as the base-class To.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::BOPAlgo_CheckResult*) instancePtr.ToPointer();
        }

		/// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instance">对象地址</param>
		/// <param name="deleteOnFinalize">是否需要销毁</param>
		public static unsafe BOPAlgo_CheckResult Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
		    // A zero pointer yields null rather than a wrapper. The deleteOnFinalize argument says
		    // whether disposing the result deletes the native object.
		    return instance == IntPtr.Zero ? null : new BOPAlgo_CheckResult((global::BOPAlgo_CheckResult*) instance.ToPointer(),deleteOnFinalize);
		}
		
		/// <summary>
		/// 从指针转化
		/// </summary>
        /// <param name="instance">对象地址</param>
		public static unsafe BOPAlgo_CheckResult Cast(IntPtr instance)
		{
		    // Ownership here is whatever the single-argument constructor sets.
		    return instance == IntPtr.Zero ? null : new BOPAlgo_CheckResult((global::BOPAlgo_CheckResult*) instance.ToPointer());
		}
		#endregion

		
		#region "方法"
        public override unsafe object Clone()
        {
            // The clone shares the native pointer but does not own it.
            return new BOPAlgo_CheckResult(this.NativeInstance,false);
        }

		public unsafe void AddFaultyShape1(TopoDS_Shape TheShape)
		{
			// The shape goes through _ToCPP first. Side 1 uses brwa and side 2 uses brvz.
			Module1.brwa(this.NativeInstance, Module1._ToCPP(TheShape));
			GC.KeepAlive(this);
		}

		public unsafe void AddFaultyShape2(TopoDS_Shape TheShape)
		{
			Module1.brvz(this.NativeInstance, Module1._ToCPP(TheShape));
			GC.KeepAlive(this);
		}
		#endregion

		#region "方法"
		public unsafe TopoDS_Shape Shape1
		{
			get
			{
				TopoDS_Shape val2;
				// Each read converts the native shape that brph returns through _ToNET.
				val2 = Module1._ToNET(Module1.brph(this.NativeInstance));
				GC.KeepAlive(this);
				return val2;
			}
			set
			{
				// The managed shape is converted with _ToCPP before it is handed to brpg.
				Module1.brpg(this.NativeInstance, Module1._ToCPP(value));
				GC.KeepAlive(this);
			}
		}
		
		public unsafe TopoDS_Shape Shape2
		{
			get
			{
				TopoDS_Shape val2;
				val2 = Module1._ToNET(Module1.brpf(this.NativeInstance));
				GC.KeepAlive(this);
				return val2;
			}
			set
			{
				Module1.brpe(this.NativeInstance, Module1._ToCPP(value));
				GC.KeepAlive(this);
			}
		}
		
		public unsafe TopTools_ListOfShape FaultyShapes1
		{
			get
			{
				TopTools_ListOfShape val2;
				// Each read builds a new TopTools_ListOfShape wrapper, through its single-argument
				// constructor, around the pointer that brpd returns.
				val2 = new TopTools_ListOfShape(Module1.brpd(this.NativeInstance));
				GC.KeepAlive(this);
				return val2;
			}
		}
		
		public unsafe TopTools_ListOfShape FaultyShapes2
		{
			get
			{
				TopTools_ListOfShape val2;
				val2 = new TopTools_ListOfShape(Module1.brpc(this.NativeInstance));
				GC.KeepAlive(this);
				return val2;
			}
		}
		
		public unsafe BOPAlgo_CheckStatus CheckStatus
		{
			get
			{
				BOPAlgo_CheckStatus val2;
				// The native value is cast directly to the managed enum, so both enums must keep
				// the same numeric values.
				val2 = (BOPAlgo_CheckStatus)Module1.brpb(this.NativeInstance);
				GC.KeepAlive(this);
				return val2;
			}
			set
			{
				// The cast runs the other way here, with the same rule that the numeric values
				// must match.
				Module1.brpa(this.NativeInstance,(global::BOPAlgo_CheckStatus)value);
				GC.KeepAlive(this);
			}
		}
		
		public unsafe double MaxDistance1
		{
			get
			{
				// The double is passed through unchanged. The other three distance and parameter
				// properties follow the same pattern with their own routines.
				double val = Module1.broz(this.NativeInstance);
				GC.KeepAlive(this);
				return val;
			}
			set
			{
				Module1.broy(this.NativeInstance,value);
				GC.KeepAlive(this);
			}
		}
		
		public unsafe double MaxDistance2
		{
			get
			{
				double val = Module1.brox(this.NativeInstance);
				GC.KeepAlive(this);
				return val;
			}
			set
			{
				Module1.brow(this.NativeInstance,value);
				GC.KeepAlive(this);
			}
		}
		
		public unsafe double MaxParameter1
		{
			get
			{
				double val = Module1.brov(this.NativeInstance);
				GC.KeepAlive(this);
				return val;
			}
			set
			{
				Module1.brou(this.NativeInstance,value);
				GC.KeepAlive(this);
			}
		}
		
		public unsafe double MaxParameter2
		{
			get
			{
				double val = Module1.brot(this.NativeInstance);
				GC.KeepAlive(this);
				return val;
			}
			set
			{
				Module1.bros(this.NativeInstance,value);
				GC.KeepAlive(this);
			}
		}		
		#endregion
	}
}
