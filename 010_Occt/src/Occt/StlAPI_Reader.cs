/*
 * Generated wrapper over a native StlAPI_Reader built on StlReaderOwningHandle. To turns an IntPtr
 * into a typed pointer and keeps zero as null. Cast returns a null reference for zero; otherwise
 * it wraps the pointer, either with the ownership flag given or through the single-argument
 * constructor.
 */
using System;

using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
namespace Occt{
public partial class StlAPI_Reader : NativeHandles.StlReaderOwningHandle
{
    /// <summary>
    /// 根据指针强制转换保留空指针，如果传入为空指针，则返回空指针
    /// </summary>
    public static new unsafe global::StlAPI_Reader* To(IntPtr instancePtr)
    {
        if (instancePtr == IntPtr.Zero)
            return null;
        return (global::StlAPI_Reader*)instancePtr.ToPointer();
    }

    /// <summary>
    /// 根据指针强制转换，如果传入为空指针，则返回空引用
    /// </summary>
    
    public static unsafe StlAPI_Reader Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
    {
        if (instance == IntPtr.Zero)
        {
            return null;
        }
        return new StlAPI_Reader((global::StlAPI_Reader*)instance.ToPointer(), deleteOnFinalize);
    }
    
    /// <summary>
    /// 根据指针强制转换，如果传入为空指针，则返回空引用
    /// </summary>
    
    public static unsafe StlAPI_Reader Cast(IntPtr instance)
    {
        if (instance == IntPtr.Zero)
        {
            return null;
        }
        return new StlAPI_Reader((global::StlAPI_Reader*)instance.ToPointer());
    }
    
    public override unsafe object Clone()
    {
        // The clone is built with deleteOnFinalize false, so disposing it never frees the shared
        // native object and the original keeps sole ownership.
        return new StlAPI_Reader(NativeInstance, false);
    }
}
}
