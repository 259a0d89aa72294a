/*
 * Builds TopOpeBRepTool_C2DF pointers and wrappers from raw addresses, returning null for
 * IntPtr.Zero, and inherits release from OwnedC2DFBase.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using NativeHandles;

namespace Occt {
		public partial class TopOpeBRepTool_C2DF : OwnedC2DFBase
		{
			/// <summary>
			/// Hides C2DFBase.To with the same zero-to-null cast.
			/// </summary>
			public new static unsafe  global::TopOpeBRepTool_C2DF*To (IntPtr instancePtr)
			{
				if (instancePtr == IntPtr.Zero) {
					return null;
				}
				return (global::TopOpeBRepTool_C2DF*)instancePtr;
			}
			/// <summary>
			/// A new wrapper per call; wrappers over one address compare equal because Equals
			/// checks addresses.
			/// </summary>
			public static unsafe TopOpeBRepTool_C2DF Cast (IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
			{
				if (instance == IntPtr.Zero) {
					return null;
				}
				return new TopOpeBRepTool_C2DF ((global::TopOpeBRepTool_C2DF*)instance, deleteOnFinalize);
			}
			public static unsafe TopOpeBRepTool_C2DF Cast (IntPtr instance)
			{
				if (instance == IntPtr.Zero) {
					return null;
				}
				return new TopOpeBRepTool_C2DF ((global::TopOpeBRepTool_C2DF*)instance);
			}
			/// <summary>
			/// The clone does not own it.
			/// </summary>
			public override unsafe object Clone ()
			{
				return new TopOpeBRepTool_C2DF (NativeInstance, false);
			}
		}
}
