/*
 * Converts raw addresses into TopOpeBRepTool_BoxSort pointers or wrappers, with IntPtr.Zero giving
 * null; the class derives from OwnedBoxSortBase for release.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using NativeHandles;

namespace Occt {
		public partial class TopOpeBRepTool_BoxSort : OwnedBoxSortBase
		{
			/// <summary>
			/// Hides BoxSortBase.To with an equivalent zero-to-null cast.
			/// </summary>
			public new static unsafe  global::TopOpeBRepTool_BoxSort*To (IntPtr instancePtr)
			{
				if (instancePtr == IntPtr.Zero) {
					return null;
				}
				return (global::TopOpeBRepTool_BoxSort*)instancePtr;
			}
			/// <summary>
			/// Each call makes a new wrapper; since Equals compares addresses, two wrappers cast
			/// from one pointer are equal.
			/// </summary>
			public static unsafe TopOpeBRepTool_BoxSort Cast (IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
			{
				if (instance == IntPtr.Zero) {
					return null;
				}
				return new TopOpeBRepTool_BoxSort ((global::TopOpeBRepTool_BoxSort*)instance, deleteOnFinalize);
			}
			public static unsafe TopOpeBRepTool_BoxSort Cast (IntPtr instance)
			{
				if (instance == IntPtr.Zero) {
					return null;
				}
				return new TopOpeBRepTool_BoxSort ((global::TopOpeBRepTool_BoxSort*)instance);
			}
			/// <summary>
			/// The clone shares the same pointer without owning it, so it is not a
			/// native copy.
			/// </summary>
			public override unsafe object Clone ()
			{
				return new TopOpeBRepTool_BoxSort (NativeInstance, false);
			}
		}
}
