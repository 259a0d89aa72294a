using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using static Module1;
using NativeHandles;

namespace Occt
{
	public unsafe partial class IFSelect_SelectionIterator : NativeOwnedHandle
	{
		/// <summary>
		/// Helper function for native pointer.
		/// </summary>
		/// <param name="instancePtr">Pointer to instance.</param>
		/// <returns>IFSelect_SelectionIterator* native pointer.</returns>
		public static new unsafe global::IFSelect_SelectionIterator* To(IntPtr instancePtr)
		{
			// IntPtr.Zero maps to a null pointer; any other value is reinterpreted without a
			// check.
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::IFSelect_SelectionIterator*)instancePtr;
		}

		/// <summary>
		/// Helper for casting function.
		/// </summary>
		/// <param name="instance">Pointer to instance.</param>
		/// <param name="deleteOnFinalize">Delete object on finalization.</param>
		public static new unsafe IFSelect_SelectionIterator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new IFSelect_SelectionIterator((global::IFSelect_SelectionIterator*)instance, deleteOnFinalize);
		}

		
		/// <summary>
		/// Wraps the pointer with the single-argument constructor; zero gives null.
		/// </summary>
		public static new unsafe IFSelect_SelectionIterator Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new IFSelect_SelectionIterator((global::IFSelect_SelectionIterator*)instance);
		}
		
		#region Clone()
		
		/// <summary>
		/// The clone wraps the same native pointer rather than a copied object, so both wrappers
		/// refer to one instance; the clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new IFSelect_SelectionIterator(NativeInstance, false);
		}
		#endregion
	}
}
