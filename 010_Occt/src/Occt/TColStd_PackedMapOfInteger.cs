using NativeHandles;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
	public unsafe partial class TColStd_PackedMapOfInteger : PackedMapNativeOwner
	{
		/// <summary>
		/// Converts a raw address to a typed native pointer, with IntPtr.Zero becoming null so
		/// callers can test for absence without a cast.
		/// </summary>
		public static global::TColStd_PackedMapOfInteger* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TColStd_PackedMapOfInteger*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Wraps an existing native map. deleteOnFinalize decides whether this wrapper frees the
		/// native memory on release, so pass false for maps owned by another object.
		/// </summary>
		public static TColStd_PackedMapOfInteger Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TColStd_PackedMapOfInteger((global::TColStd_PackedMapOfInteger*)instance.ToPointer(), deleteOnFinalize);
		}

		public static TColStd_PackedMapOfInteger Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TColStd_PackedMapOfInteger((global::TColStd_PackedMapOfInteger*)instance.ToPointer());
		}

		/// <summary>
		/// The new wrapper points at the same native map rather than at a copy, so changes through
		/// either wrapper are seen by both.
		/// </summary>
		public override Object Clone()
		{
			return new TColStd_PackedMapOfInteger(this.NativeInstance, false);
        }

public void ReSize(int NbBuckets)
{
	Module1.TColStd_PackedMapOfInteger_ReSize(this.NativeInstance, NbBuckets);
	// Keeps this wrapper reachable until the native call returns. Without it the finalizer could
	// free the map while the call is still using it.
	GC.KeepAlive(this);
}


/**
 * S  Clears this map.
 */
public void Clear()
{
	Module1.TColStd_PackedMapOfInteger_Clear(this.NativeInstance);
	GC.KeepAlive(this);
}


/**
 * S  Add element if mapping not found.
 * S  Returns true if not found and mapping is added.
 */
[return: MarshalAsAttribute (UnmanagedType.U1)]
public bool Add(int aKey)
{
	bool __ret = Module1.TColStd_PackedMapOfInteger_Add(this.NativeInstance, aKey);
	GC.KeepAlive(this);
	return __ret;
}


/**
 * S  Returns True if theKey was bound
 */
[return: MarshalAsAttribute (UnmanagedType.U1)]
public bool Contains(int aKey)
{
	bool __ret = Module1.TColStd_PackedMapOfInteger_Contains(this.NativeInstance, aKey);
	GC.KeepAlive(this);
	return __ret;
}


/**
 * S  Removes theKey from me. Returns False if theKey was not bound.
 */
[return: MarshalAsAttribute (UnmanagedType.U1)]
public bool Remove(int aKey)
{
	bool __ret = Module1.TColStd_PackedMapOfInteger_Remove(this.NativeInstance, aKey);
	GC.KeepAlive(this);
	return __ret;
}


/**
 * i  the current hash table size.
 */

public int NbBuckets
{
	get
	{
		// Reads the bucket count straight from the native object at byte offset 4. This depends on
		// the native field layout and must change if that layout changes.
		int __ret = *(int*)((byte*)this.NativeInstance + 4);
		GC.KeepAlive(this);
		return __ret;
	}


}

/**
 * i  the number of elements in a table.
 */

public int Extent
{
	get
	{
		// Reads the element count from byte offset 12 of the native object. It has the same
		// dependence on layout as NbBuckets.
		int __ret = *(int*)((byte*)this.NativeInstance + 12);
		GC.KeepAlive(this);
		return __ret;
	}


}

public bool IsEmpty
{
	[return: MarshalAsAttribute (UnmanagedType.U1)]
	get
	{
		// Reports empty when the int at byte offset 8 is zero. This is a different field from the
		// one Extent reads at offset 12.
		bool __ret = *(int*)((byte*)this.NativeInstance + 8) == 0;
		GC.KeepAlive(this);
		return __ret;
	}


}

public int MinimalMapped
{
	get
	{
		int __ret = Module1.TColStd_PackedMapOfInteger_MinimalMapped(this.NativeInstance);
		GC.KeepAlive(this);
		return __ret;
	}


}

public int MaximalMapped
{
	get
	{
		int __ret = Module1.TColStd_PackedMapOfInteger_MaximalMapped(this.NativeInstance);
		GC.KeepAlive(this);
		return __ret;
	}


}

/**
 * S  Put in this the union of the maps P1 and P2
 */
public void Union(TColStd_PackedMapOfInteger P1, TColStd_PackedMapOfInteger P2)
{
	// Both arguments are checked before the native call, so a null map fails here with
	// NullReferenceException instead of reaching native code. P2 is checked before P1.
	if (Object.ReferenceEquals (P2, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP2 = P2.NativeInstance;
	if (Object.ReferenceEquals (P1, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP1 = P1.NativeInstance;
	// The result is written into this map and overwrites what it held before. P1 and P2 are only
	// read.
	Module1.TColStd_PackedMapOfInteger_Union(this.NativeInstance, ptrP1, ptrP2);
	GC.KeepAlive(this);
}


/**
 * S  Put in <self> the union of self and the map P
 */
[return: MarshalAsAttribute (UnmanagedType.U1)]
public bool Unite(TColStd_PackedMapOfInteger P)
{
	if (Object.ReferenceEquals (P, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP = P.NativeInstance;
	bool __ret = Module1.TColStd_PackedMapOfInteger_Unite(this.NativeInstance, ptrP);
	GC.KeepAlive(this);
	return __ret;
}


/**
 * S  Put in this the intersection of the maps P1 and P2
 */
public void Intersection(TColStd_PackedMapOfInteger P1, TColStd_PackedMapOfInteger P2)
{
	if (Object.ReferenceEquals (P2, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP2 = P2.NativeInstance;
	if (Object.ReferenceEquals (P1, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP1 = P1.NativeInstance;
	Module1.TColStd_PackedMapOfInteger_Intersection(this.NativeInstance, ptrP1, ptrP2);
	GC.KeepAlive(this);
}


/**
 * S  Put in <self> the intersection of self and the map P
 */
[return: MarshalAsAttribute (UnmanagedType.U1)]
public bool Intersect(TColStd_PackedMapOfInteger P)
{
	if (Object.ReferenceEquals (P, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP = P.NativeInstance;
	bool __ret = Module1.TColStd_PackedMapOfInteger_Intersect(this.NativeInstance, ptrP);
	GC.KeepAlive(this);
	return __ret;
}


/**
 * S  Put in this the subtraction of the maps P1 and P2  (P1 - P2)
 */
public void Subtraction(TColStd_PackedMapOfInteger P1, TColStd_PackedMapOfInteger P2)
{
	if (Object.ReferenceEquals (P2, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP2 = P2.NativeInstance;
	if (Object.ReferenceEquals (P1, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP1 = P1.NativeInstance;
	Module1.TColStd_PackedMapOfInteger_Subtraction(this.NativeInstance, ptrP1, ptrP2);
	GC.KeepAlive(this);
}


/**
 * S  Put in <self> the subtraction of self and the map P
 */
[return: MarshalAsAttribute (UnmanagedType.U1)]
public bool Subtract(TColStd_PackedMapOfInteger P)
{
	if (Object.ReferenceEquals (P, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP = P.NativeInstance;
	bool __ret = Module1.TColStd_PackedMapOfInteger_Subtract(this.NativeInstance, ptrP);
	GC.KeepAlive(this);
	return __ret;
}


/**
 * S  Put in this the Difference of the maps P1 and P2
 */
public void Difference(TColStd_PackedMapOfInteger P1, TColStd_PackedMapOfInteger P2)
{
	if (Object.ReferenceEquals (P2, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP2 = P2.NativeInstance;
	if (Object.ReferenceEquals (P1, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP1 = P1.NativeInstance;
	Module1.TColStd_PackedMapOfInteger_Difference(this.NativeInstance, ptrP1, ptrP2);
	GC.KeepAlive(this);
}


/**
 * S  Put in <self> the Difference of self and the map P
 */
[return: MarshalAsAttribute (UnmanagedType.U1)]
public bool Differ(TColStd_PackedMapOfInteger P)
{
	if (Object.ReferenceEquals (P, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP = P.NativeInstance;
	bool __ret = Module1.TColStd_PackedMapOfInteger_Differ(this.NativeInstance, ptrP);
	GC.KeepAlive(this);
	return __ret;
}


/**
 * S  Returns True if <self> has same elements as <P>.
 */
[return: MarshalAsAttribute (UnmanagedType.U1)]
public bool IsEqual(TColStd_PackedMapOfInteger P)
{
	if (Object.ReferenceEquals (P, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP = P.NativeInstance;
	bool __ret = Module1.TColStd_PackedMapOfInteger_IsEqual(this.NativeInstance, ptrP);
	GC.KeepAlive(this);
	return __ret;
}


/**
 * S  Returns true if all keys of me are contained in theOther map.
 */
[return: MarshalAsAttribute (UnmanagedType.U1)]
public bool IsSubset(TColStd_PackedMapOfInteger P)
{
	if (Object.ReferenceEquals (P, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP = P.NativeInstance;
	bool __ret = Module1.TColStd_PackedMapOfInteger_IsSubset(this.NativeInstance, ptrP);
	GC.KeepAlive(this);
	return __ret;
}


/**
 * S  Returns True if <self> has common elements with <P>
 */
[return: MarshalAsAttribute (UnmanagedType.U1)]
public bool HasIntersection(TColStd_PackedMapOfInteger P)
{
	if (Object.ReferenceEquals (P, null))
	{
		throw new NullReferenceException();
	}
	global::TColStd_PackedMapOfInteger* ptrP = P.NativeInstance;
	bool __ret = Module1.TColStd_PackedMapOfInteger_HasIntersection(this.NativeInstance, ptrP);
	GC.KeepAlive(this);
	return __ret;
}

}
}
