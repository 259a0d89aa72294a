/*
 * Provides IntPtr conversion and wrapper factories for IntPatch_TheSearchInside, relying on
 * SearchInsideNativeHandle for disposal.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace Occt
{
    public partial class IntPatch_TheSearchInside : NativeHandles.SearchInsideNativeHandle
    {
        /// <summary>
        /// Typed cast only; IntPtr.Zero maps to null.
        /// </summary>
        public static unsafe global::IntPatch_TheSearchInside* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;

            var t = (global::IntPatch_TheSearchInside*)instancePtr.ToPointer();
            return t;
        }
        /// <summary>
        /// Returns null for IntPtr.Zero. Otherwise each call makes a new wrapper, equal to any
        /// other wrapper of the same pointer, with deleteOnFinalize passed to the constructor.
        /// </summary>
        public static unsafe IntPatch_TheSearchInside Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)  return null;
            
            IntPatch_TheSearchInside newObj = new IntPatch_TheSearchInside((global::IntPatch_TheSearchInside*)instance.ToPointer(), deleteOnFinalize);
            return newObj;
        }
        /// <summary>
        /// Ownership is whatever the one-argument constructor sets.
        /// </summary>
        public static unsafe IntPatch_TheSearchInside Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)  return null;
			
            IntPatch_TheSearchInside newObj = new IntPatch_TheSearchInside((global::IntPatch_TheSearchInside*)instance.ToPointer());
            return newObj;
        }
        /// <summary>
        /// The copy refers to the same native object without owning it.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            // The clone stays meaningful only while the object's owner has not deleted it.
            IntPatch_TheSearchInside t = new IntPatch_TheSearchInside(NativeInstance, false);
            return t;
        }
    }
}
