/*
 * Adds pointer conversion and factory methods to the managed IntPatch_RstInt wrapper, whose
 * storage and lifetime come from RstIntHandle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace Occt
{
    public partial class IntPatch_RstInt : NativeHandles.RstIntHandle
    {
        /// <summary>
        /// Casts an IntPtr to the native type, with IntPtr.Zero mapped to null; no wrapper is made.
        /// </summary>
        public static unsafe global::IntPatch_RstInt* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;

            var t = (global::IntPatch_RstInt*)instancePtr.ToPointer();
            return t;
        }
        /// <summary>
        /// Returns null for IntPtr.Zero. Otherwise each call makes a fresh wrapper, and
        /// deleteOnFinalize goes straight to the constructor.
        /// </summary>
        public static unsafe IntPatch_RstInt Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)  return null;
            
            IntPatch_RstInt newObj = new IntPatch_RstInt((global::IntPatch_RstInt*)instance.ToPointer(), deleteOnFinalize);
            return newObj;
        }
        /// <summary>
        /// Like the overload above, but leaves ownership to the one-argument constructor.
        /// </summary>
        public static unsafe IntPatch_RstInt Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)  return null;
			
            IntPatch_RstInt newObj = new IntPatch_RstInt((global::IntPatch_RstInt*)instance.ToPointer());
            return newObj;
        }
        /// <summary>
        /// Shares the native pointer with the source, without owning it.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            // The clone holds a usable pointer only while whatever owns the native object keeps it
            // alive.
            IntPatch_RstInt t = new IntPatch_RstInt(NativeInstance, false);
            return t;
        }
    }
}
