/*
 * Converts an IntPtr into a raw native iterator pointer or into a
 * Transfer_IteratorOfProcessForFinder wrapper. A zero pointer maps to null in every case.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;
using NativeHandles;

namespace Occt
{
	public partial class Transfer_IteratorOfProcessForFinder : Transfer_TransferIterator
    {
        public static unsafe global::Transfer_IteratorOfProcessForFinder* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::Transfer_IteratorOfProcessForFinder*)instancePtr.ToPointer();
        }

        public static unsafe Transfer_IteratorOfProcessForFinder Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The ownership flag passes straight to the constructor. The one-argument Cast below
            // leaves the choice to the constructor's default.
            return instance == IntPtr.Zero ? null : new Transfer_IteratorOfProcessForFinder((global::Transfer_IteratorOfProcessForFinder*)instance.ToPointer(), deleteOnFinalize);
        }

        public new static unsafe Transfer_IteratorOfProcessForFinder Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Transfer_IteratorOfProcessForFinder((global::Transfer_IteratorOfProcessForFinder*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The clone is built with ownership false, so only the original wrapper's lifetime can
            // lead to the native object being released.
            return new Transfer_IteratorOfProcessForFinder(this.NativeInstance, false);
        }
    }
}
