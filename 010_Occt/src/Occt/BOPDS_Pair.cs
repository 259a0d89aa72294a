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
/// Description of BOPDS_Pair.
/// </summary>
/// This class encapsulates the native type: "BOPDS_Pair*"
public partial class BOPDS_Pair : NativeHandles.OwnedNativePair
{

	
	
	/// <summary>
    /// Native type: "BOPDS_Pair*"
    /// </summary>
	public static new unsafe global::BOPDS_Pair* To(IntPtr instancePtr) 
	{ 
        if (instancePtr == IntPtr.Zero) { return null; }
        return (global::BOPDS_Pair*)instancePtr.ToPointer();
	}
	
	/// <summary>
    /// Creates new instance of the class using existing native instance.
    /// </summary>
    /// <param name="instance">The native instance</param>
    /// <param name="deleteOnFinalize">Flag is the the class will delete it native instance on finalize</param>
    /// <returns>Instance of BOPDS_Pair class</returns>
    public static unsafe new BOPDS_Pair Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize) 
    { 
        BOPDS_Pair ret__ = null;
        if (instance == IntPtr.Zero) { ret__ = null; } 
        else { ret__ = new BOPDS_Pair((global::BOPDS_Pair*)instance.ToPointer(), deleteOnFinalize); } 
        return ret__; 
    }

    /// <summary>
    /// Creates new instance of the class using existing native instance.
    /// </summary>
    /// <param name="instance">The native instance</param>
    /// <returns>Instance of BOPDS_Pair class</returns>
    public static unsafe new BOPDS_Pair Cast(IntPtr instance) 
    { 
        BOPDS_Pair ret__ = null;
        if (instance == IntPtr.Zero) { ret__ = null; } 
        else { ret__ = new BOPDS_Pair((global::BOPDS_Pair*)instance.ToPointer()); } 
        return ret__; 
    }

	/// <summary>
	/// The clone shares the native pair without owning it.
	/// </summary>
	public override unsafe object Clone() { BOPDS_Pair n__ = new BOPDS_Pair(NativeInstance, false); return n__; }
	
	/// <summary>
	/// Translated from method BOPDS_Pair::SetIndices
	/// <p>Original declaration: <c>void BOPDS_Pair::SetIndices(int theIndex1, int theIndex2)</c></p>
	/// </summary>
	public unsafe void SetIndices(int theIndex1, int theIndex2)
	{
		
		// The pair stores its two indices as consecutive ints at byte offsets 0 and 4.
		global::BOPDS_Pair* inst = NativeInstance;
        *(int*)inst = theIndex1;
        *(int*)((byte*)inst + 4) = theIndex2;
        GC.KeepAlive(this);
	}
	
	/// <summary>
	/// Translated from method BOPDS_Pair::Indices
	/// <p>Original declaration: void BOPDS_Pair::Indices(int &amp; theIndex1, int &amp; theIndex2)</p>
	/// </summary>
	public unsafe void Indices(out int theIndex1, out int theIndex2)
	{
		
		global::BOPDS_Pair* inst = NativeInstance;
        theIndex1 = *(int*)inst;
        theIndex2 = *(int*)((byte*)inst + 4);
        GC.KeepAlive(this);
	}
	
	/// <summary> Translated from method BOPDS_Pair::operator&lt; </summary>
	[SpecialName]
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool op_LessThan(BOPDS_Pair This, BOPDS_Pair theOther)
	{
		// Both operands are checked for null and throw NullReferenceException rather than reading
		// memory.
		if (Object.ReferenceEquals(This, null))
		{
			throw new NullReferenceException();
		}
		int i1;
		int i2;
		global::BOPDS_Pair* inst = This.NativeInstance;
        if (Object.ReferenceEquals(theOther, null))
        {
            throw new NullReferenceException();
        }
        global::BOPDS_Pair* inst1 = theOther.NativeInstance;
        i1 = *(int*)inst1;
        i2 = *(int*)((byte*)inst1 + 4);
        // Compares lexicographically: the first index decides and the second breaks ties, so (1,5)
        // < (2,0) and (2,3) < (2,4).
        return (*(int*)inst != i1) ? (*(int*)inst < i1) : (*(int*)((byte*)inst + 4) < i2);
	}
	
	/// <summary>
	/// Translated from method BOPDS_Pair::IsEqual
	/// <p>Original declaration: <c>bool BOPDS_Pair::IsEqual(const BOPDS_Pair &amp; theOther) const</c></p>
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public unsafe bool IsEqual(BOPDS_Pair theOther)
	{
		bool ret__;
		
		global::BOPDS_Pair* inst = NativeInstance;
        if (Object.ReferenceEquals(theOther, null))
        {
            throw new NullReferenceException();
        }
        global::BOPDS_Pair* inst1 = theOther.NativeInstance;
        int i11, i12;
        i12 = *(int*)inst1;
        i11 = *(int*)inst;
        // Order does not matter, so (3,7) equals (7,3) as well as (3,7).
        ret__ = ((i11 == i12) && (*(int*)((byte*)inst + 4) == *(int*)((byte*)inst1 + 4))) ||
            ((i11 == *(int*)((byte*)inst1 + 4)) && (*(int*)((byte*)inst + 4) == i12));
        GC.KeepAlive(this);
        return ret__;
	}
	
}
}
