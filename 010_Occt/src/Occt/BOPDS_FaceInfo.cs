namespace Occt
{
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.ComponentModel;
using NativeHandles;



/// <summary>
/// Description of BOPDS_FaceInfo.
/// </summary>
/// This class encapsulates the native type: "BOPDS_FaceInfo*"
public partial class BOPDS_FaceInfo : OwnedNativeFaceInfo
{

	
	
	/// <summary>
    /// Native type: "BOPDS_FaceInfo*"
    /// </summary>
	public static new unsafe global::BOPDS_FaceInfo* To(IntPtr instancePtr) 
	{ 
        // A zero pointer maps to null rather than to an invalid native pointer.
        if (instancePtr == IntPtr.Zero) { return null; }
        return (global::BOPDS_FaceInfo*)instancePtr.ToPointer();
	}
	
	/// <summary>
    /// Creates new instance of the class using existing native instance.
    /// </summary>
    /// <param name="instance">The native instance</param>
    /// <param name="deleteOnFinalize">Flag is the the class will delete it native instance on finalize</param>
    /// <returns>Instance of BOPDS_FaceInfo class</returns>
    public static unsafe new BOPDS_FaceInfo Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize) 
    { 
        BOPDS_FaceInfo ret__ = null;
        // A zero pointer gives a null wrapper rather than one that is already disposed.
        if (instance == IntPtr.Zero) { ret__ = null; } 
        else { ret__ = new BOPDS_FaceInfo((global::BOPDS_FaceInfo*)instance.ToPointer(), deleteOnFinalize); } 
        return ret__; 
    }

    /// <summary>
    /// Creates new instance of the class using existing native instance.
    /// </summary>
    /// <param name="instance">The native instance</param>
    /// <returns>Instance of BOPDS_FaceInfo class</returns>
    public static unsafe new BOPDS_FaceInfo Cast(IntPtr instance) 
    { 
        BOPDS_FaceInfo ret__ = null;
        if (instance == IntPtr.Zero) { ret__ = null; } 
        else { ret__ = new BOPDS_FaceInfo((global::BOPDS_FaceInfo*)instance.ToPointer()); } 
        return ret__; 
    }

	/// <summary>
	/// The clone shares the native pointer without owning it.
	/// </summary>
	public override unsafe object Clone() { BOPDS_FaceInfo n__ = new BOPDS_FaceInfo(NativeInstance, false); return n__; }
	
	/// <summary>
	/// Translated from method BOPDS_FaceInfo::Clear
	/// <p>Original declaration: <c>void BOPDS_FaceInfo::Clear()</c></p>
	/// </summary>
	public unsafe void Clear()
	{
            Module1.BOPDS_FaceInfo__ClearExtern(NativeInstance);
            GC.KeepAlive(this);
	}
	
	/// <summary>
	/// Get: BOPDS_FaceInfo::myIndex is System.Int32
	/// </summary>
	public unsafe int Index
	{
		get 
		{ 
			// myIndex is read at byte offset 8 of the native record; every offset in this class
			// must match the native layout.
			int ret__ =  *(int*)((byte*)NativeInstance + 8);
			GC.KeepAlive(this);
			return ret__;
		}
		set 
		{ 
			*(int*)((byte*)NativeInstance + 8) = (value);
			GC.KeepAlive(this);
		}
	}
	
	/// <summary>
	/// Get: BOPDS_FaceInfo::myPaveBlocksIn is BOPDS_IndexedMapOfPaveBlock
	/// </summary>
	public unsafe BOPDS_IndexedMapOfPaveBlock PaveBlocksIn
	{
		get 
		{ 
			// The wrapper points into the middle of this record (offset 12) and does not own that
			// memory, which this record owns.
			BOPDS_IndexedMapOfPaveBlock ret__ = new BOPDS_IndexedMapOfPaveBlock((NativeIndexedMapOfPaveBlock*)((byte*)NativeInstance + 12), false);
			GC.KeepAlive(this);
			return ret__;
		}
		set 
		{ 
			if (object.ReferenceEquals(value, null))
			{
				throw new NullReferenceException();
			}
			// The assignment copies the contents of value into the embedded map in place; value
			// keeps its own native instance.
			Module1.BOPDS_IndexedMapOfPaveBlock__AssignExtern( (NativeIndexedMapOfPaveBlock*)((byte*)NativeInstance + 12), 
						value.NativeInstance);
			GC.KeepAlive(this);
		}
	}
	
	/// <summary> Strongly typed Nullable version of: BOPDS_FaceInfo::myPaveBlocksIn </summary>
	public unsafe BOPDS_IndexedMapOfPaveBlock ChangePaveBlocksIn
	{
		get 
		{ 
			BOPDS_IndexedMapOfPaveBlock ret__ = null;
			// The address is the record pointer plus 12, so it is non-null whenever the record
			// pointer is, and this returns a wrapper that does not own the map.
			if ((NativeIndexedMapOfPaveBlock*)((byte*)NativeInstance + 12) != null)
			{
				ret__ = new BOPDS_IndexedMapOfPaveBlock((NativeIndexedMapOfPaveBlock*)((byte*)NativeInstance + 12), false);
			} 
			else 
			{
				ret__ = null;
			}
			GC.KeepAlive(this);
			return ret__;
		}
	}
	
	/// <summary>
	/// Get: BOPDS_FaceInfo::myVerticesIn is TColStd_MapOfInteger
	/// </summary>
	public unsafe TColStd_MapOfInteger VerticesIn
	{
		get 
		{ 
			// The vertices-in map sits at offset 44, 32 bytes after the pave-block map at 12, and
			// offsets 76, 108, 140 and 172 continue the same 32-byte spacing.
			TColStd_MapOfInteger ret__ = new TColStd_MapOfInteger((NativeMapHandle*)((byte*)NativeInstance + 44), false);
			GC.KeepAlive(this);
			return ret__;
		}
		set 
		{ 
			if (object.ReferenceEquals(value, null))
			{
				throw new NullReferenceException();
			}
			Module1.TColStd_MapOfInteger__AssignExtern( (NativeMapHandle*)((byte*)NativeInstance + 44), 
						value.NativeInstance);
			GC.KeepAlive(this);
		}
	}
	
	/// <summary> Strongly typed Nullable version of: BOPDS_FaceInfo::myVerticesIn </summary>
	public unsafe TColStd_MapOfInteger ChangeVerticesIn
	{
		get 
		{ 
			TColStd_MapOfInteger ret__ = null;
			if ((NativeMapHandle*)((byte*)NativeInstance + 44) != null)
			{
				// deleteOnFinalize is false, so this view never frees the embedded map; the record
				// must outlive it.
				ret__ = new TColStd_MapOfInteger((NativeMapHandle*)((byte*)NativeInstance + 44), false);
			} 
			else 
			{
				ret__ = null;
			}
			GC.KeepAlive(this);
			return ret__;
		}
	}
	
	/// <summary>
	/// Get: BOPDS_FaceInfo::myPaveBlocksOn is BOPDS_IndexedMapOfPaveBlock
	/// </summary>
	public unsafe BOPDS_IndexedMapOfPaveBlock PaveBlocksOn
	{
		get 
		{ 
			// Offset 76 is the "On" pave-block map; like PaveBlocksIn, it wraps embedded memory
			// without owning it.
			BOPDS_IndexedMapOfPaveBlock ret__ = new BOPDS_IndexedMapOfPaveBlock((NativeIndexedMapOfPaveBlock*)((byte*)NativeInstance + 76), false);
			GC.KeepAlive(this);
			return ret__;
		}
		set 
		{ 
			if (object.ReferenceEquals(value, null))
			{
				throw new NullReferenceException();
			}
			Module1.BOPDS_IndexedMapOfPaveBlock__AssignExtern( (NativeIndexedMapOfPaveBlock*)((byte*)NativeInstance + 76), 
						value.NativeInstance);
			GC.KeepAlive(this);
		}
	}
	
	/// <summary> Strongly typed Nullable version of: BOPDS_FaceInfo::myPaveBlocksOn </summary>
	public unsafe BOPDS_IndexedMapOfPaveBlock ChangePaveBlocksOn
	{
		get 
		{ 
			BOPDS_IndexedMapOfPaveBlock ret__ = null;
			if ((NativeIndexedMapOfPaveBlock*)((byte*)NativeInstance + 76) != null)
			{
				ret__ = new BOPDS_IndexedMapOfPaveBlock((NativeIndexedMapOfPaveBlock*)((byte*)NativeInstance + 76), false);
			} 
			else 
			{
				ret__ = null;
			}
			GC.KeepAlive(this);
			return ret__;
		}
	}
	
	/// <summary>
	/// Get: BOPDS_FaceInfo::myVerticesOn is TColStd_MapOfInteger
	/// </summary>
	public unsafe TColStd_MapOfInteger VerticesOn
	{
		get 
		{ 
			TColStd_MapOfInteger ret__ = new TColStd_MapOfInteger((NativeMapHandle*)((byte*)NativeInstance + 108), false);
			GC.KeepAlive(this);
			return ret__;
		}
		set 
		{ 
			if (object.ReferenceEquals(value, null))
			{
				throw new NullReferenceException();
			}
			Module1.TColStd_MapOfInteger__AssignExtern( (NativeMapHandle*)((byte*)NativeInstance + 108), 
						value.NativeInstance);
			GC.KeepAlive(this);
		}
	}
	
	/// <summary> Strongly typed Nullable version of: BOPDS_FaceInfo::myVerticesOn </summary>
	public unsafe TColStd_MapOfInteger ChangeVerticesOn
	{
		get 
		{ 
			TColStd_MapOfInteger ret__ = null;
			if ((NativeMapHandle*)((byte*)NativeInstance + 108) != null)
			{
				ret__ = new TColStd_MapOfInteger((NativeMapHandle*)((byte*)NativeInstance + 108), false);
			} 
			else 
			{
				ret__ = null;
			}
			GC.KeepAlive(this);
			return ret__;
		}
	}
	
	/// <summary>
	/// Get: BOPDS_FaceInfo::myPaveBlocksSc is BOPDS_IndexedMapOfPaveBlock
	/// </summary>
	public unsafe BOPDS_IndexedMapOfPaveBlock PaveBlocksSc
	{
		get 
		{ 
			// Offset 140 is the "Sc" pave-block map, the last map before the "Sc" vertices at
			// offset 172.
			BOPDS_IndexedMapOfPaveBlock ret__ = new BOPDS_IndexedMapOfPaveBlock((NativeIndexedMapOfPaveBlock*)((byte*)NativeInstance + 140), false);
			GC.KeepAlive(this);
			return ret__;
		}
		set 
		{ 
			if (object.ReferenceEquals(value, null))
			{
				throw new NullReferenceException();
			}
			Module1.BOPDS_IndexedMapOfPaveBlock__AssignExtern( (NativeIndexedMapOfPaveBlock*)((byte*)NativeInstance + 140), 
						value.NativeInstance);
			GC.KeepAlive(this);
		}
	}
	
	/// <summary> Strongly typed Nullable version of: BOPDS_FaceInfo::myPaveBlocksSc </summary>
	public unsafe BOPDS_IndexedMapOfPaveBlock ChangePaveBlocksSc
	{
		get 
		{ 
			BOPDS_IndexedMapOfPaveBlock ret__ = null;
			if ((NativeIndexedMapOfPaveBlock*)((byte*)NativeInstance + 140) != null)
			{
				ret__ = new BOPDS_IndexedMapOfPaveBlock((NativeIndexedMapOfPaveBlock*)((byte*)NativeInstance + 140), false);
			} 
			else 
			{
				ret__ = null;
			}
			GC.KeepAlive(this);
			return ret__;
		}
	}
	
	/// <summary>
	/// Get: BOPDS_FaceInfo::myVerticesSc is TColStd_MapOfInteger
	/// </summary>
	public unsafe TColStd_MapOfInteger VerticesSc
	{
		get 
		{ 
			TColStd_MapOfInteger ret__ = new TColStd_MapOfInteger((NativeMapHandle*)((byte*)NativeInstance + 172), false);
			GC.KeepAlive(this);
			return ret__;
		}
		set 
		{ 
			if (object.ReferenceEquals(value, null))
			{
				throw new NullReferenceException();
			}
			Module1.TColStd_MapOfInteger__AssignExtern( (NativeMapHandle*)((byte*)NativeInstance + 172), 
						value.NativeInstance);
			GC.KeepAlive(this);
		}
	}
	
	/// <summary> Strongly typed Nullable version of: BOPDS_FaceInfo::myVerticesSc </summary>
	public unsafe TColStd_MapOfInteger ChangeVerticesSc
	{
		get 
		{ 
			TColStd_MapOfInteger ret__ = null;
			if ((NativeMapHandle*)((byte*)NativeInstance + 172) != null)
			{
				ret__ = new TColStd_MapOfInteger((NativeMapHandle*)((byte*)NativeInstance + 172), false);
			} 
			else 
			{
				ret__ = null;
			}
			GC.KeepAlive(this);
			return ret__;
		}
	}
	
}
}
