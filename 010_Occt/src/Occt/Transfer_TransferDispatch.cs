using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;
using NativeHandles;

namespace Occt
{
	/// <summary>
    /// Defines an Actor which gets immediately the Binder of an already work to do.
    /// Therefore the Result is immediate and complete and can be put directly and
    /// fully into the TransferMaps of the CopyTool
    /// <p>
    /// The transfer is set on when a Finder, an Entity of Model or simply a
    /// Transient as the starting root
    /// </summary>
	public partial class Transfer_TransferDispatch : Interface_CopyTool
    {
        /// <summary>
        /// Hides the base To and returns the dispatch-typed pointer, with IntPtr.Zero mapped to
        /// null.
        /// </summary>
        public new static unsafe global::Transfer_TransferDispatch* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::Transfer_TransferDispatch*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for a zero pointer, and otherwise a wrapper whose disposal frees the native
        /// object only when deleteOnFinalize is set.
        /// </summary>
        public static unsafe Transfer_TransferDispatch Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new Transfer_TransferDispatch((global::Transfer_TransferDispatch*)instance.ToPointer(), deleteOnFinalize);
        }

        public new static unsafe Transfer_TransferDispatch Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Transfer_TransferDispatch((global::Transfer_TransferDispatch*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the native pointer, so both wrappers refer to one object.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Transfer_TransferDispatch(this.NativeInstance, false);
        }
    }
}
