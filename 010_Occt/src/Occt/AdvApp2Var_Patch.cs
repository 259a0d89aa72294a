/*
 * Converts IntPtr values to the native global::AdvApp2Var_Patch pointer and wraps them in managed
 * AdvApp2Var_Patch objects. To returns the typed pointer, and each Cast overload wraps a non-zero
 * address while IntPtr.Zero yields null.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.IO;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::NativeHandles;
    using global::Occt;

    public partial class AdvApp2Var_Patch : PatchNativeObject
    {
        /// <summary>
        /// Hides PatchNativeBase.To so the returned pointer has the global native type.
        /// </summary>
        public static unsafe new global::AdvApp2Var_Patch* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::AdvApp2Var_Patch*)((IntPtr)instancePtr).ToPointer();
        }

        public static unsafe AdvApp2Var_Patch Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            AdvApp2Var_Patch result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // Ownership follows the caller's flag; wrappers made from one address are separate
                // objects but equal under PatchNativeBase.Equals.
                result = (new AdvApp2Var_Patch((global::AdvApp2Var_Patch*)((IntPtr)instance).ToPointer(), deleteOnFinalize));
            }
            return result;
        }

        public static unsafe AdvApp2Var_Patch Cast(IntPtr instance)
        {
            AdvApp2Var_Patch result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = (new AdvApp2Var_Patch((global::AdvApp2Var_Patch*)((IntPtr)instance).ToPointer()));
            }
            return result;
        }
    }
}
