/*
 * Strongly typed wrapper for a native transfer-input object, built on the handle base that
 * supplies its deletion. It adds conversion from IntPtr to a typed pointer, factory methods that
 * return null for a zero address, and a Clone that shares the pointer.
 */
using System;
using System.Xml.Serialization;

using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;


namespace Occt
{
	public partial class Transfer_TransferInput : NativeHandles.TransferInputHandle
	{
		/// <summary>
		/// Hides the inherited To so callers get a Transfer_TransferInput pointer. IntPtr.Zero
		/// gives null.
		/// </summary>
		public static new unsafe global::Transfer_TransferInput* To(IntPtr instancePtr)
		{
			if(instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Transfer_TransferInput*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Lets the caller choose ownership. A zero address returns null rather than an empty
		/// wrapper.
		/// </summary>
		public static unsafe Transfer_TransferInput Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new Transfer_TransferInput((global::Transfer_TransferInput*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Zero returns null. Otherwise the pointer goes to the single-argument constructor.
		/// </summary>
		public static unsafe Transfer_TransferInput Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new Transfer_TransferInput((global::Transfer_TransferInput*)instance.ToPointer());
		}

		/// <summary>
		/// The clone does not own it.
		/// </summary>
		public override unsafe Object Clone()
		{
			return new Transfer_TransferInput(NativeInstance, false);
		}

	}
}
