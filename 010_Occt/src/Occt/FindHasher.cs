/*
 * Converts IntPtr values into either a raw Transfer_FindHasher pointer or a FindHasher wrapper.
 * IntPtr.Zero yields null from every converter instead of a wrapper around a null pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using Occt;
using NativeHandles;

namespace Occt
{
	public partial class FindHasher : NativeHandles.NativeFindHasherHandle
    {
        public new static unsafe Transfer_FindHasher* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (Transfer_FindHasher*)instancePtr.ToPointer();
        }

        /// <summary>
        /// The caller's flag decides whether this wrapper will later hand the pointer to
        /// DeleteInstance.
        /// </summary>
        public static unsafe FindHasher Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new FindHasher((Transfer_FindHasher*)instance.ToPointer(), deleteOnFinalize);
        }

        public new static unsafe FindHasher Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new FindHasher((Transfer_FindHasher*)instance.ToPointer());
        }

        /// <summary>
        /// The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Because false is passed, disposing the clone skips DeleteInstance, and the pointer's
            // release stays with the original wrapper.
            return new FindHasher((global::Transfer_FindHasher*)this.NativeInstance, false);
        }
    }
}
