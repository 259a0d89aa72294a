using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

using NativeHandles;

namespace Occt
{
	public partial class TopOpeBRepTool_makeTransition : MakeTransitionBase
	{
		/// <summary>
		/// Zero maps to null; other values are reinterpreted with no type check.
		/// </summary>
		public static unsafe new global::TopOpeBRepTool_makeTransition* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::TopOpeBRepTool_makeTransition*)instancePtr;
		}
		/// <summary>
		/// Zero yields null; the flag decides whether the wrapper frees the native object.
		/// </summary>
		public static unsafe new TopOpeBRepTool_makeTransition Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepTool_makeTransition((global::TopOpeBRepTool_makeTransition*)instance, deleteOnFinalize);
		}
		/// <summary>
		/// This overload makes the wrapper an owner that deletes the native object on release.
		/// </summary>
		public static unsafe new TopOpeBRepTool_makeTransition Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepTool_makeTransition((global::TopOpeBRepTool_makeTransition*)instance);
		}
		/// <summary>
		/// The clone shares the native pointer, so disposing this wrapper can leave the clone
		/// with a dangling pointer. The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new TopOpeBRepTool_makeTransition(NativeInstance, false);
		}
	}
}
