namespace Occt
{
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;
using NativeHandles;


/// <summary>
/// Description of TColStd_DataMapOfIntegerInteger.
/// </summary>
/// This class encapsulates the native type: "TColStd_DataMapOfIntegerInteger*"
public sealed partial class TColStd_DataMapOfIntegerInteger : NCollection_BaseMap, INCollection_DataMap<System.Int32, System.Int32>
{

	
	
	/// <summary>
    /// Native type: "TColStd_DataMapOfIntegerInteger*"
    /// </summary>
	public static new unsafe NativeDataMapOfIntegerInteger* ToNative(IntPtr instancePtr) 
	{ 
        if (instancePtr == IntPtr.Zero) { return null; }
        return (NativeDataMapOfIntegerInteger*)instancePtr.ToPointer();
	}
	
	/// <summary>
    /// Creates new instance of the class using existing native instance.
    /// </summary>
    /// <param name="instance">The native instance</param>
    /// <param name="deleteOnFinalize">Flag is the the class will delete it native instance on finalize</param>
    /// <returns>Instance of TColStd_DataMapOfIntegerInteger class</returns>
    public static unsafe new TColStd_DataMapOfIntegerInteger Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize) 
    { 
        TColStd_DataMapOfIntegerInteger ret__ = null;
        if (instance == IntPtr.Zero) { ret__ = null; } 
        else { ret__ = new TColStd_DataMapOfIntegerInteger((NativeDataMapOfIntegerInteger*)instance.ToPointer(), deleteOnFinalize); } 
        return ret__; 
    }

    /// <summary>
    /// Creates new instance of the class using existing native instance.
    /// </summary>
    /// <param name="instance">The native instance</param>
    /// <returns>Instance of TColStd_DataMapOfIntegerInteger class</returns>
    public static unsafe new TColStd_DataMapOfIntegerInteger Cast(IntPtr instance) 
    { 
        TColStd_DataMapOfIntegerInteger ret__ = null;
        if (instance == IntPtr.Zero) { ret__ = null; } 
        else { ret__ = new TColStd_DataMapOfIntegerInteger((NativeDataMapOfIntegerInteger*)instance.ToPointer()); } 
        return ret__; 
    }

	/// <summary>
	/// The clone shares the native map without owning it.
	/// </summary>
	public sealed override unsafe object Clone() { TColStd_DataMapOfIntegerInteger n__ = new TColStd_DataMapOfIntegerInteger(NativeInstance, false); return n__; }
	
	/// <summary>
	/// Translated from method NCollection_DataMap&lt;System.Int32,System.Int32&gt;::ReSize
	/// <p>Original declaration: virtual void NCollection_DataMap::ReSize(int N)</p>
	/// </summary>
	public unsafe void ReSize(int N)
	{
            // Asks the native map to resize its storage for about N entries.
            Module1.TColStd_DataMapOfIntegerInteger__ReSizeExtern(NativeInstance, N);
            GC.KeepAlive(this);
	}
	
	/// <summary>
	/// Get: NCollection_DataMap&lt;System.Int32,System.Int32&gt;::Extent is System.Int32
	/// </summary>
	public unsafe int Size
	{
		get 
		{ 
			// Extent is read from byte offset 20, the same offset used by the pave-block map
			// wrapper.
			int ret__ =  *(int*)((byte*)NativeInstance + 20);
			GC.KeepAlive(this);
			return ret__;
		}
	}
	
}
}
