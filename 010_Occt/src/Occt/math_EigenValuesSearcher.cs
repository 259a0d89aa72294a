/*
 * Converts between IntPtr values, raw math_EigenValuesSearcher pointers and managed wrappers. To
 * only reinterprets an address. The Cast overloads build a wrapper around it, with or without an
 * explicit ownership flag. Clone creates another wrapper over the same native object.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt;

public partial class math_EigenValuesSearcher : EigenValuesSearcherHandleBase
{
    /// <summary>
    /// global:: names the native type that shares this class's name.
    /// </summary>
    public static unsafe global::math_EigenValuesSearcher* To(IntPtr instancePtr)
    {
        if (instancePtr == IntPtr.Zero)
        {
            return null;
        }
        return (global::math_EigenValuesSearcher*)(void*)instancePtr;
    }

    public static unsafe math_EigenValuesSearcher Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        math_EigenValuesSearcher result;
        // A zero address produces null instead of a wrapper around nothing.
        if (instance == IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            result = new math_EigenValuesSearcher((global::math_EigenValuesSearcher*)(void*)instance, deleteOnFinalize);
        }
        return result;
    }

    public static unsafe math_EigenValuesSearcher Cast(IntPtr instance)
    {
        math_EigenValuesSearcher result;
        if (instance == IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            result = new math_EigenValuesSearcher((global::math_EigenValuesSearcher*)(void*)instance);
        }
        return result;
    }

    public override unsafe object Clone()
    {
        // Both wrappers end up on one native object. The clone is created with deleteOnFinalize
        // false, so it is not the one asked to free it.
        return new math_EigenValuesSearcher(NativeInstance, false);
    }
}
