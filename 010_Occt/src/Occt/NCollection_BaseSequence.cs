/*
 * Adds static pointer conversions to the managed NCollection_BaseSequence wrapper, along with
 * read-only views of native sequence fields. These views read the native object's memory directly
 * at fixed byte offsets.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
#pragma warning disable 108

namespace Occt
{
    public partial class NCollection_BaseSequence : BaseSequenceNativeObject
    {
        public static unsafe global::NCollection_BaseSequence* ToNativePointer(IntPtr instancePtr)
        {            
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::NCollection_BaseSequence*)(instancePtr.ToPointer());
        }

        public static unsafe NCollection_BaseSequence Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // A zero handle yields null instead of a wrapper around a null pointer.
            if (instance == IntPtr.Zero)
                return null;
            return new NCollection_BaseSequence((global::NCollection_BaseSequence*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe NCollection_BaseSequence Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new NCollection_BaseSequence((global::NCollection_BaseSequence*)instance.ToPointer());
        }
        
        
        /// <summary>
        ///  Returns TRUE if number of items in the sequence is zero
        /// </summary>		
        public unsafe  bool IsEmpty
		{
			get
			{
				// Reads the same int at byte offset 24 that Length returns, so a length of 0 gives
				// true.
				bool result = *(int*)((byte*)NativeInstance + 24) == 0;
				GC.KeepAlive(this);
				return result;
			}
		}
		
		public unsafe  int Length
		{
			get
			{
				int result = *(int*)((byte*)NativeInstance + 24);
				GC.KeepAlive(this);
				return result;
			}
		}
		
		public unsafe  NCollection_BaseAllocator Allocator
		{
			get
			{
				// The address at byte offset 4 is treated as an embedded
				// opencascade.NativeAllocator and converted to a managed wrapper.
				NCollection_BaseAllocator result = Module1._ToNET((opencascade.NativeAllocator*)((byte*)NativeInstance + 4));
				GC.KeepAlive(this);
				return result;
			}
		}

    }
}
