/*
 * Reads and writes a native IntRes2d_Transition from managed code. The SetValue overloads,
 * SetPosition, PositionOnCurve and TransitionType access native memory directly at fixed byte
 * offsets: 0 holds the tangent flag, 4 the position, 8 the transition type, 12 the situation and
 * 16 the opposite flag. IsTangent, Situation and IsOpposite read through SwigCLR module calls
 * instead. Each accessor needs a live native instance and ends with GC.KeepAlive, so the wrapper
 * cannot be finalized during the access.
 */
using NativeHandles;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;

	public unsafe partial class IntRes2d_Transition : TransitionNativeDeleter
	{
		public static global::IntRes2d_Transition* To (IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}


			return (global::IntRes2d_Transition*)instancePtr.ToPointer ();
		}

		public static IntRes2d_Transition Cast (IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new IntRes2d_Transition ((global::IntRes2d_Transition*) instance.ToPointer (), deleteOnFinalize);
		}

		public static IntRes2d_Transition Cast (IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new IntRes2d_Transition ((global::IntRes2d_Transition*) instance.ToPointer ());
		}

		public override object Clone ()
		{
			// The clone wraps the same native transition but does not own it.
			return new IntRes2d_Transition (NativeInstance, false);
		}

		/// <summary>
		/// Writes only the position and sets the type to Undecided; the tangent, situation and
		/// opposite fields keep their old values.
		/// </summary>
		public void SetValue (IntRes2d_Position Pos)
		{
			var this_ptr_ = (byte*) NativeInstance;
			*(int*) (this_ptr_ + 4) = (int) Pos;
			*(int*) (this_ptr_ + 8) = (int) global::IntRes2d_TypeTrans.IntRes2d_Undecided;
			GC.KeepAlive (this);
		}

		/// <summary>
		/// The type is fixed to Touch here. Among the SetValue overloads, only this one writes
		/// situation and opposite, at offsets 12 and 16.
		/// </summary>
		public void SetValue ([MarshalAs(UnmanagedType.U1)] bool Tangent, IntRes2d_Position Pos, IntRes2d_Situation Situ, [MarshalAs(UnmanagedType.U1)] bool Oppos)
		{
			var this_ptr_ = (byte*) NativeInstance;
			*(bool*) this_ptr_ = Tangent;
			*(int*) (this_ptr_ + 4) = (int) Pos;
			*(int*) (this_ptr_ + 8) = (int) global::IntRes2d_TypeTrans.IntRes2d_Touch;
			*(int*) (this_ptr_ + 12) = (int) Situ;
			*(bool*) (this_ptr_ + 16) = Oppos;
			GC.KeepAlive (this);
		}

		/// <summary>
		/// Writes the given type, tangent flag and position, but leaves situation and opposite at
		/// offsets 12 and 16 unchanged.
		/// </summary>
		public void SetValue ([MarshalAs(UnmanagedType.U1)] bool Tangent, IntRes2d_Position Pos, IntRes2d_TypeTrans Type)
		{
			var this_ptr_ = (byte*) NativeInstance;
			*(bool*) this_ptr_ = Tangent;
			*(int*) (this_ptr_ + 4) = (int) Pos;
			*(int*) (this_ptr_ + 8) = (int) Type;
			GC.KeepAlive (this);
		}

		/// <summary>
		/// Changes only the position at offset 4, keeping tangent, type, situation and opposite as
		/// they were.
		/// </summary>
		public void SetPosition (IntRes2d_Position Pos)
		{
			*(int*) ((byte*) NativeInstance + 4) = (int) Pos;
			GC.KeepAlive (this);
		}

		public IntRes2d_Position PositionOnCurve
		{
			get
			{
				var __ret = *(int*) ((byte*) NativeInstance + 4);
				GC.KeepAlive (this);
				return (IntRes2d_Position) __ret;
			}
		}

		public IntRes2d_TypeTrans TransitionType
		{
			get
			{
				// Reads the same offset-8 field that the SetValue overloads write, so the value
				// reflects the last SetValue call.
				var __ret = *(int*) ((byte*) NativeInstance + 8);
				GC.KeepAlive (this);
				return (IntRes2d_TypeTrans) __ret;
			}
		}

		public bool IsTangent
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Unlike PositionOnCurve, this goes through a native call rather than reading
				// offset 0 directly.
				var __ret = SwigCLR._Module.brjn(NativeInstance);
				GC.KeepAlive (this);
				return __ret;
			}
		}

		public IntRes2d_Situation Situation
		{
			get
			{
				var __ret = SwigCLR._Module.brjo(NativeInstance);
				GC.KeepAlive (this);
				return (IntRes2d_Situation) __ret;
			}
		}

		public bool IsOpposite
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var __ret = SwigCLR._Module.brjp(NativeInstance);
				GC.KeepAlive (this);
				return __ret;
			}
		}
	}
}
