/*
 * Converts between raw addresses and managed Expr_UnknownIterator wrappers, whose release step
 * comes from UnknownIteratorHandle. To only casts the address, while Cast allocates a wrapper;
 * both map IntPtr.Zero to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using NativeHandles;
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
#region EnumsStructsAndDelegates

#endregion

    public unsafe partial class Expr_UnknownIterator : UnknownIteratorHandle
    {
        public static global::Expr_UnknownIterator* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Expr_UnknownIterator*)instancePtr;
        }

        /// <summary>
        /// Each call allocates a new wrapper around the address instead of reusing an existing one,
        /// so two calls give two distinct objects.
        /// </summary>
        public static Expr_UnknownIterator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new Expr_UnknownIterator((global::Expr_UnknownIterator*)instance, deleteOnFinalize);
        }

        /// <summary>
        /// The ownership choice is left to the constructor that takes no flag.
        /// </summary>
        public static Expr_UnknownIterator Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Expr_UnknownIterator((global::Expr_UnknownIterator*)instance);
        }

        /// <summary>
        /// The clone wraps the same native pointer but does not own it.
        /// </summary>
        public override object Clone()
        {
            return new Expr_UnknownIterator(NativeInstance, false);
        }
    }
}
