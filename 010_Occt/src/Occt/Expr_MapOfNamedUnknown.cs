/*
 * Wraps a native map object as a managed NamedUnknownMapBase, with helpers that convert an IntPtr
 * handle into a typed pointer or a wrapper.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.ExceptionServices;
using System.Diagnostics.CodeAnalysis;
using Occt;
using NativeHandles;

namespace Occt
{
    public partial class Expr_MapOfNamedUnknown: NativeHandles.NamedUnknownMapBase
    {
        /// <summary>
        /// A zero handle gives a null pointer.
        /// </summary>
        unsafe public static NativeStruct* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (NativeStruct*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise the caller decides whether the wrapper deletes
        /// the native map when finalized.
        /// </summary>
        unsafe public static Expr_MapOfNamedUnknown Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new Expr_MapOfNamedUnknown((NativeStruct*)instance.ToPointer(), deleteOnFinalize);
        }
        unsafe public static Expr_MapOfNamedUnknown Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new Expr_MapOfNamedUnknown((NativeStruct*)instance.ToPointer());
        }

        /// <summary>
        /// The copy shares the same native pointer but is built with deletion off, so disposing it
        /// leaves the map alive for the original.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Expr_MapOfNamedUnknown((global::NativeStruct*)this.NativeInstance, false);
        }
    }
}
