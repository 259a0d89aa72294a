/*
 * Creates TopOpeBRepTool_CLASSI pointers and wrappers from raw addresses, mapping IntPtr.Zero to
 * null, with release inherited from OwnedClassiBase.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using NativeHandles;

namespace Occt {
		public partial class TopOpeBRepTool_CLASSI : OwnedClassiBase
		{
			/// <summary>
			/// Hides ClassiBase.To with the same zero-to-null cast.
			/// </summary>
			public new static unsafe  global::TopOpeBRepTool_CLASSI*To (IntPtr instancePtr)
			{
				if (instancePtr == IntPtr.Zero) {
					return null;
				}
				return (global::TopOpeBRepTool_CLASSI*)instancePtr;
			}
			/// <summary>
			/// Returns a new wrapper each time; wrappers over one address are equal under the
			/// address-based Equals.
			/// </summary>
			public static unsafe TopOpeBRepTool_CLASSI Cast (IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
			{
				if (instance == IntPtr.Zero) {
					return null;
				}
				return new TopOpeBRepTool_CLASSI ((global::TopOpeBRepTool_CLASSI*)instance, deleteOnFinalize);
			}
			public static unsafe TopOpeBRepTool_CLASSI Cast (IntPtr instance)
			{
				if (instance == IntPtr.Zero) {
					return null;
				}
				return new TopOpeBRepTool_CLASSI ((global::TopOpeBRepTool_CLASSI*)instance);
			}
			/// <summary>
			/// The clone does not own it.
			/// </summary>
			public override unsafe object Clone ()
			{
				return new TopOpeBRepTool_CLASSI (NativeInstance, false);
			}
		}
}
