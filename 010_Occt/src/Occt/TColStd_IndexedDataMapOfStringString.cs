/*
 * A typed wrapper over a native indexed data map with TCollection_AsciiString keys and items,
 * built on the NCollection_BaseMap wrapper. Each mutating or lookup method passes NativeInstance
 * and the arguments' native pointers to __Internal, then keeps the wrapper alive past the call.
 * Lookups return non-owning TCollection_AsciiString wrappers around the returned pointers.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public sealed unsafe partial class TColStd_IndexedDataMapOfStringString : NCollection_BaseMap, INCollection_IndexedDataMap<TCollection_AsciiString, TCollection_AsciiString>
	{
		/// <summary>
		/// Hides the base ToNative and returns a typed IndexedMapNative pointer; zero gives null.
		/// </summary>
		public static IndexedMapNative* ToNative(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
				return null;

			return (IndexedMapNative*)instancePtr.ToPointer();
		}

		/// <summary>
		/// The new modifier hides the base Cast so callers get this concrete type, and zero yields
		/// null rather than a wrapper.
		/// </summary>
		public new static TColStd_IndexedDataMapOfStringString Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new TColStd_IndexedDataMapOfStringString((IndexedMapNative*)instance.ToPointer(), deleteOnFinalize);
		}

		public new static TColStd_IndexedDataMapOfStringString Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new TColStd_IndexedDataMapOfStringString((IndexedMapNative*)instance.ToPointer());
		}

		public sealed override object Clone()
		{
			// The clone shares the native map without owning it, so disposing the clone never
			// frees the map, and the clone compares equal to the original.
			return new TColStd_IndexedDataMapOfStringString(NativeInstance, false);
		}

		public void ReSize(int N)
		{
			__Internal.ReSize(NativeInstance, N);
            System.GC.KeepAlive(this);
		}

        public int Add(TCollection_AsciiString theKey1, TCollection_AsciiString theItem)
		{
			// theKey1 and theItem are dereferenced here, so a null argument throws
			// NullReferenceException before native code runs; the returned int is passed through
			// unchanged.
			var __ret = __Internal.Add(NativeInstance, (global::TCollection_AsciiString*) theKey1.NativeInstance, (global::TCollection_AsciiString*) theItem.NativeInstance);
            System.GC.KeepAlive(this);
			return __ret;
		}

        public void Substitute(int theIndex, TCollection_AsciiString theKey1, TCollection_AsciiString theItem)
		{
			__Internal.Substitute(NativeInstance, theIndex, (global::TCollection_AsciiString*) theKey1.NativeInstance, (global::TCollection_AsciiString*) theItem.NativeInstance);
            System.GC.KeepAlive(this);
		}

		public void Swap(int theIndex1, int theIndex2)
		{
			// Indices go straight to native code, and any range check happens there.
			__Internal.Swap(NativeInstance, theIndex1, theIndex2);
            System.GC.KeepAlive(this);
		}

		public void RemoveLast()
		{
			__Internal.RemoveLast(NativeInstance);
            System.GC.KeepAlive(this);
		}

		public void RemoveFromIndex(int theIndex)
		{
			__Internal.RemoveFromIndex(NativeInstance, theIndex);
            System.GC.KeepAlive(this);
		}

        public void RemoveKey(TCollection_AsciiString theKey1)
		{
			__Internal.RemoveKey(NativeInstance, (global::TCollection_AsciiString*) theKey1.NativeInstance);
            System.GC.KeepAlive(this);
		}

        /// <summary>
        /// Returns the key having index theIndex in the array
        /// </summary>
        public TCollection_AsciiString FindKey(int theIndex)
		{
			// The result wraps the pointer returned from native code without ownership, so
			// disposing it leaves the memory inside the map alone.
			TCollection_AsciiString __ret = new TCollection_AsciiString((global::TCollection_AsciiString*)__Internal.FindKey(NativeInstance, theIndex), false);
			System.GC.KeepAlive(this);
			return __ret;
		}

        /// <summary>
        /// Returns item having index theIndex in the array
        /// </summary>
        public TCollection_AsciiString FindFromIndex(int theIndex)
		{
			// Like FindKey, the wrapper borrows the returned pointer, so disposing it leaves the
			// map's storage untouched.
			TCollection_AsciiString __ret = new TCollection_AsciiString((global::TCollection_AsciiString*)__Internal.FindFromIndex(NativeInstance, theIndex), false);
			System.GC.KeepAlive(this);
			return __ret;
		}

        /// <summary>
        /// Returns the found item, if no item is found an exception is thrown
        /// </summary>
        public TCollection_AsciiString FindFromKey(TCollection_AsciiString theKey1)
		{
			TCollection_AsciiString __ret = new TCollection_AsciiString((global::TCollection_AsciiString*)__Internal.FindFromKey(NativeInstance, (global::TCollection_AsciiString*) theKey1.NativeInstance), false);
			System.GC.KeepAlive(this);
			return __ret;
		}

		/// <summary>
		/// Size - Method for backward compatibility
		/// @return  the map size of the array
		///
		/// No exceptions
		/// </summary>
		public int Size
		{
			get
			{
				// Reads the item count straight from the native struct, the same field Extent
				// reads.
				int __ret = NativeInstance->myNbItems;
				System.GC.KeepAlive(this);
				return __ret;
			}
		}
	}
}
