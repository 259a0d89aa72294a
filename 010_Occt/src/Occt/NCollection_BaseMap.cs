using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public unsafe partial class NCollection_BaseMap : NativeHandles.NativeMapObject
    {
       
        public static global::NCollection_BaseMap* ToNative(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return (global::NCollection_BaseMap*)0;

            return (global::NCollection_BaseMap*)instancePtr.ToPointer();
        }

        public static NCollection_BaseMap Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new NCollection_BaseMap((global::NCollection_BaseMap*)instance.ToPointer(), deleteOnFinalize);
        }

        public static NCollection_BaseMap Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new NCollection_BaseMap((global::NCollection_BaseMap*)instance.ToPointer());
        }

        /// <summary>
        /// Query the size of the map, i.e. the number of buckets
        /// No exceptions
        /// </summary>
        public int NbBuckets
		{
			get
			{
				// Reads the native field directly, so no native call and no exception.
				int __ret = NativeInstance->myNbBuckets;
				System.GC.KeepAlive(this);
				return __ret;
			}
		}

        /// <summary>
        /// Query the number of objects in the map
        /// @return  current count of user-visible map items
        ///
		/// No exceptions
		/// </summary>
		public int Extent
		{
			get
			{
				int __ret = NativeInstance->myNbItems;
				System.GC.KeepAlive(this);
				return __ret;
			}
		}

		/// <summary>
		/// Returns true when the map contains no items
		/// No exceptions
		/// </summary>
		public bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Empty means zero items; buckets may still be allocated.
				bool __ret = NativeInstance->myNbItems == 0;
				System.GC.KeepAlive(this);
				return __ret;
			}
		}

		/// <summary>
		/// Returns the allocator of the map
		/// </summary>
		public NCollection_BaseAllocator Allocator
		{
			get
			{
				// Wraps the address of the allocator field inside the map, so the result is valid
				// only while the map lives.
				NCollection_BaseAllocator __ret = occt._ToNET((opencascade.NativeAllocator*)&NativeInstance->myAllocator);
                System.GC.KeepAlive(this);
				return __ret;
			}
		}
	}
}
