/*
 * Adds IntPtr conversions and wrapper factories to IntPatch_SpecialPoints, whose lifetime handling
 * comes from SimpleNativeHandle and, through it, SpecialPointsNativeBase.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace Occt
{
    public partial class IntPatch_SpecialPoints : NativeHandles.SimpleNativeHandle
    {
        /// <summary>
        /// Only a typed cast: zero becomes null, and nothing takes ownership.
        /// </summary>
        public static unsafe global::IntPatch_SpecialPoints* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;

            var t = (global::IntPatch_SpecialPoints*)instancePtr.ToPointer();
            return t;
        }
        /// <summary>
        /// IntPtr.Zero yields null rather than an empty wrapper. Any other pointer gets a new
        /// wrapper, with deleteOnFinalize passed to the constructor.
        /// </summary>
        public static unsafe IntPatch_SpecialPoints Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)  return null;
            
            IntPatch_SpecialPoints newObj = new IntPatch_SpecialPoints((global::IntPatch_SpecialPoints*)instance.ToPointer(), deleteOnFinalize);
            return newObj;
        }
        /// <summary>
        /// Differs from the overload above only in leaving ownership to the one-argument
        /// constructor.
        /// </summary>
        public static unsafe IntPatch_SpecialPoints Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)  return null;
			
            IntPatch_SpecialPoints newObj = new IntPatch_SpecialPoints((global::IntPatch_SpecialPoints*)instance.ToPointer());
            return newObj;
        }
        /// <summary>
        /// No deep copy is made: the new wrapper shares the native object without owning it.
        /// </summary>
        public override unsafe System.Object Clone()
        {
            // The clone is usable only while the native object is kept alive by whichever wrapper
            // owns it.
            IntPatch_SpecialPoints t = new IntPatch_SpecialPoints(NativeInstance, false);
            return t;
        }
    }
}
