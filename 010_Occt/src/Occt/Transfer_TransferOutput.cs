/*
 * Strongly typed wrapper for a native transfer-output object, deleted through Module1.bojy by its
 * handle base. It converts IntPtr values to typed pointers and builds wrappers through Cast, which
 * yields null for a zero address. Clone returns a second wrapper over the same pointer without
 * ownership.
 */
using System;
using System.Xml.Serialization;

using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;


namespace Occt
{
	public partial class Transfer_TransferOutput : NativeHandles.TransferOutputHandle
	{
		/// <summary>
		/// Shadows the base To with the typed pointer. Zero maps to null.
		/// </summary>
		public static new unsafe global::Transfer_TransferOutput* To(IntPtr instancePtr)
		{
			if(instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Transfer_TransferOutput*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Ownership comes from the caller. Zero produces null instead of a wrapper.
		/// </summary>
		public static unsafe Transfer_TransferOutput Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new Transfer_TransferOutput((global::Transfer_TransferOutput*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// A zero address gives null. Any other address goes to the single-argument constructor.
		/// </summary>
		public static unsafe Transfer_TransferOutput Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new Transfer_TransferOutput((global::Transfer_TransferOutput*)instance.ToPointer());
		}

		/// <summary>
		/// The clone does not own it.
		/// </summary>
		public override unsafe Object Clone()
		{
			return new Transfer_TransferOutput(NativeInstance, false);
		}

	}
}
