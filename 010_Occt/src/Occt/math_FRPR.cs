/*
 * Maps IntPtr values to raw math_FRPR pointers (To) and to managed wrappers (the Cast overloads).
 * Clone produces a second wrapper over the same native object.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt;

public partial class math_FRPR : FrprHandleBase
{
    /// <summary>
    /// global:: refers to the native type, not this wrapper class of the same name.
    /// </summary>
    public static unsafe global::math_FRPR* To(IntPtr instancePtr)
    {
        if (instancePtr == IntPtr.Zero)
        {
            return null;
        }
        return (global::math_FRPR*)(void*)instancePtr;
    }

    public static unsafe math_FRPR Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        math_FRPR result;
        // IntPtr.Zero returns null, not a wrapper.
        if (instance == IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            result = new math_FRPR((global::math_FRPR*)(void*)instance, deleteOnFinalize);
        }
        return result;
    }

    public static unsafe math_FRPR Cast(IntPtr instance)
    {
        math_FRPR result;
        if (instance == IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            result = new math_FRPR((global::math_FRPR*)(void*)instance);
        }
        return result;
    }

    public override unsafe object Clone()
    {
        // Shares the pointer, and passes false for deleteOnFinalize so the copy is not the one
        // asked to free it.
        return new math_FRPR(NativeInstance, false);
    }
}
