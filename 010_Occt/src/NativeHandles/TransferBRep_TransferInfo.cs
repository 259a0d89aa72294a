using System;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    /// <summary>
    /// From TransferBRep
    /// </summary>
    public abstract partial class ShapeInfoHandle : ShapeInfoHandleBase
    {
        /// <summary>
        /// The pointer is deleted only when it is non-null, and then nulled. A second call after
        /// deletion does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            TransferBRep_ShapeInfo* _p__NativeInstance = _NativeInstance;
            if (null != _p__NativeInstance)
            {
                // The native object is destroyed through the module's exported release function.
                Occt.Modules.bpiv(_p__NativeInstance);
                // Nulling here marks the wrapper disposed even when the call comes from
                // SetInstance.
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    public partial class TransferBRep_ShapeInfo : NativeHandles.ShapeInfoHandle
    {
/// <summary>
/// _NativeInstance into Native pointer 'TransferBRep_ShapeInfo*'
/// </summary>
/// <param name="instancePtr">_NativeInstance</param>
/// <returns>Native pointer 'TransferBRep_ShapeInfo*'</returns>
public static unsafe global::TransferBRep_ShapeInfo* To(IntPtr instancePtr)
{
    if (instancePtr == IntPtr.Zero)
    {
        return null;
    }
    return (global::TransferBRep_ShapeInfo*)instancePtr.ToPointer();
}

/// <summary>
/// _NativeInstance into object type
/// </summary>
/// <param name="instance">_NativeInstance</param>
/// <param name="deleteOnFinalize">握有内存所有权</param>
/// <returns>object type</returns>
public static unsafe TransferBRep_ShapeInfo Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
{
    // Zero gives no wrapper. Otherwise the caller decides ownership.
    if (instance == IntPtr.Zero)
    {
        return null;
    }
    return new TransferBRep_ShapeInfo((global::TransferBRep_ShapeInfo*)instance.ToPointer(), deleteOnFinalize);
}

/// <summary>
/// _NativeInstance into object type
/// </summary>
/// <param name="instance">_NativeInstance</param>
/// <returns>object type</returns>
public static unsafe TransferBRep_ShapeInfo Cast(IntPtr instance)
{
    if (instance == IntPtr.Zero)
    {
        return null;
    }
    // Ownership is whatever the single-argument constructor sets.
    return new TransferBRep_ShapeInfo((global::TransferBRep_ShapeInfo*)instance.ToPointer());
}


/// <summary>
/// Clone is used to copy a object.
/// </summary>
/// <returns>Object的Clone</returns>
public override unsafe object Clone()
{
    // The clone refers to the same native shape info as this wrapper. No native copy is made.
    return new TransferBRep_ShapeInfo((global::TransferBRep_ShapeInfo*)NativeInstance, false);
}
}
}
