/*
 * Wraps a native BRepLib_Command with Cast and To helpers that map IntPtr.Zero to null, and
 * forwards IsDone and Check to Module1 with the current native pointer. Clone returns a non-owning
 * wrapper over the same pointer.
 */
using System;
using System.Security;
using Occt;

namespace Occt
{
	public partial class BRepLib_Command : NativeHandles.CommandBase
	{
		public static unsafe global::BRepLib_Command* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepLib_Command*)instancePtr.ToPointer();
		}

		public static unsafe BRepLib_Command Cast(
			IntPtr instance,
			bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new BRepLib_Command((global::BRepLib_Command*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe BRepLib_Command Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new BRepLib_Command((global::BRepLib_Command*)instance.ToPointer());
		}

		#region ICloneable 成员

		/// <summary>
		///  仅复制原始值，不会引起内存分配异常
		/// </summary>
		public override unsafe Object Clone()
		{
			// The clone shares the native pointer but does not own it.
			return new BRepLib_Command(NativeInstance, false);
		}

		#endregion

		public unsafe Boolean IsDone
		{
			get
			{
				// Calling GC.KeepAlive after the call keeps the wrapper from being finalized until
				// the native call has returned.
				var retVal = Module1.command_isDone(NativeInstance);
				GC.KeepAlive(this);
				return retVal;
			}
		}
		public unsafe void Check()
		{
			Module1.command_check(NativeInstance);
			GC.KeepAlive(this);
		}
	}
}
