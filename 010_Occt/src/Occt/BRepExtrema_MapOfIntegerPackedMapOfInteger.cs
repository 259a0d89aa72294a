/*
 * Exposes, through a raw pointer, a native map from Int32 keys to TColStd_PackedMapOfInteger
 * values. Adds factory helpers that turn an IntPtr into a wrapper, a resize call, and an element
 * count read directly from native memory.
 */
using NativeHandles;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace Occt
{
	public sealed unsafe partial class BRepExtrema_MapOfIntegerPackedMapOfInteger : NCollection_BaseMap, INCollection_DataMap<Int32, TColStd_PackedMapOfInteger>
	{
		public new static NativeIntPackedMap* ToNative(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (NativeIntPackedMap*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Zero gives null instead of a wrapper. This overload sets ownership explicitly, while the
		/// other leaves it to the constructor.
		/// </summary>
		public static BRepExtrema_MapOfIntegerPackedMapOfInteger Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepExtrema_MapOfIntegerPackedMapOfInteger((NativeIntPackedMap*)instance.ToPointer(), deleteOnFinalize);
		}

		public static BRepExtrema_MapOfIntegerPackedMapOfInteger Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepExtrema_MapOfIntegerPackedMapOfInteger((NativeIntPackedMap*)instance.ToPointer());
		}

		/// <summary>
		/// Passes false for ownership, so the clone shares the same native map rather than copying
		/// it.
		/// </summary>
		public override sealed Object Clone()
		{
			return new BRepExtrema_MapOfIntegerPackedMapOfInteger((global::NativeIntPackedMap*)this.NativeInstance, false);
        }
/**
 * S  Size     - Number of buckets in the hash table
 */
public void ReSize(int N)
{
	Module1.BRepExtrema_MapOfIntegerPackedMapOfInteger_ReSize(this.NativeInstance, N);
	GC.KeepAlive(this);
}

/**
 * S  Number of objects in map
 */

public int Size
{
	get
	{
		// Reads the count as an int at byte offset 20 of the native object, so that offset must
		// match the native layout.
		int __ret = *(int*)((byte*)this.NativeInstance + 20);
		GC.KeepAlive(this);
		return __ret;
	}


}

}
}
