/*
 * Converts between IntPtr and the native global::AdvApp2Var_Network pointer and wraps it in
 * managed objects. To returns the typed pointer, the Cast overloads wrap a non-zero address and
 * map IntPtr.Zero to null, and Clone builds another wrapper on the current address.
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

    public partial class AdvApp2Var_Network : NetworkNativeObject
    {
        /// <summary>
        /// Hides NetworkNativeBase.To so the result carries the global native type.
        /// </summary>
        public static unsafe new global::AdvApp2Var_Network* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::AdvApp2Var_Network*)((IntPtr)instancePtr).ToPointer();
        }

        public static unsafe AdvApp2Var_Network Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            AdvApp2Var_Network result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // Each call builds a fresh wrapper, and wrappers over the same address are equal
                // under NetworkNativeBase.Equals.
                result = (new AdvApp2Var_Network((global::AdvApp2Var_Network*)((IntPtr)instance).ToPointer(), deleteOnFinalize));
            }
            return result;
        }

        public static unsafe AdvApp2Var_Network Cast(IntPtr instance)
        {
            AdvApp2Var_Network result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = (new AdvApp2Var_Network((global::AdvApp2Var_Network*)((IntPtr)instance).ToPointer()));
            }
            return result;
        }

        /// <summary>
        /// The copy shares the same native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Disposing an owning original frees the native object that this copy still points to.
            return new AdvApp2Var_Network(NativeInstance, false);
        }
    }
}
