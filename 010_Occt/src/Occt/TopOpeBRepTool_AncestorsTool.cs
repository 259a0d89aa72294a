/*
 * Turns raw addresses into TopOpeBRepTool_AncestorsTool pointers or wrappers: To gives a typed
 * pointer, each Cast builds a fresh wrapper, and both return null for IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using NativeHandles;

namespace Occt {
		public partial class TopOpeBRepTool_AncestorsTool : AncestorsToolOwningHandle
		{
			/// <summary>
			/// Hides the inherited To with the same zero-to-null cast for this type.
			/// </summary>
			public new static unsafe  global::TopOpeBRepTool_AncestorsTool*To (IntPtr instancePtr)
			{
				if (instancePtr == IntPtr.Zero) {
					return null;
				}
				return (global::TopOpeBRepTool_AncestorsTool*)instancePtr;
			}
			/// <summary>
			/// Every call creates a separate wrapper; deleteOnFinalize goes straight to the
			/// constructor.
			/// </summary>
			public static unsafe TopOpeBRepTool_AncestorsTool Cast (IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
			{
				if (instance == IntPtr.Zero) {
					return null;
				}
				return new TopOpeBRepTool_AncestorsTool ((global::TopOpeBRepTool_AncestorsTool*)instance, deleteOnFinalize);
			}
			public static unsafe TopOpeBRepTool_AncestorsTool Cast (IntPtr instance)
			{
				if (instance == IntPtr.Zero) {
					return null;
				}
				return new TopOpeBRepTool_AncestorsTool ((global::TopOpeBRepTool_AncestorsTool*)instance);
			}
			public override unsafe object Clone ()
			{
				// The clone does not own it.
				return new TopOpeBRepTool_AncestorsTool (NativeInstance, false);
			}
		}
}
