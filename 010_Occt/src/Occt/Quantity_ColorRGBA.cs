/*
 * Wraps a native RGBA colour block in which the RGB colour occupies the start and a float alpha
 * sits at byte offset 12. Static helpers turn raw IntPtr values into typed pointers or wrappers,
 * mapping zero to null. Colour values are set through Module1.bqoy on the RGB part, followed by a
 * direct write of alpha. Comparisons hand both native blocks to Module1 calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using NativeHandles;

#pragma warning disable 1591

namespace Occt
{
    public partial class Quantity_ColorRGBA : NativeStructBase
    {
        /// <summary>
        /// IntPtr.Zero becomes a null typed pointer; any other value is reinterpreted without
        /// checks.
        /// </summary>
        public static unsafe global::Quantity_ColorRGBA* To(IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return (global::Quantity_ColorRGBA*)0;
            return (global::Quantity_ColorRGBA*) instancePtr.ToPointer();
        }
        
        /// <summary>
        /// Zero gives null instead of a wrapper. deleteOnFinalize is forwarded to the wrapper
        /// constructor unchanged.
        /// </summary>
        public static unsafe Quantity_ColorRGBA Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Quantity_ColorRGBA instanceObj;
            if (instance == System.IntPtr.Zero)
                instanceObj = null;
            else
                instanceObj = new Quantity_ColorRGBA((global::Quantity_ColorRGBA*) instance.ToPointer(), deleteOnFinalize);
            return instanceObj;
        }

        /// <summary>
        /// Same as the other Cast but uses the single-argument constructor, which takes no
        /// ownership flag.
        /// </summary>
        public static unsafe Quantity_ColorRGBA Cast(IntPtr instance)
        {
            Quantity_ColorRGBA instanceObj;
            if (instance == System.IntPtr.Zero)
                instanceObj = null;
            else
                instanceObj = new Quantity_ColorRGBA((global::Quantity_ColorRGBA*) instance.ToPointer());
            return instanceObj;
        }


        public override unsafe object Clone()
        {
            // The new wrapper shares the same native pointer and is built without owning it, so
            // this is not a deep copy.
            return new Quantity_ColorRGBA(this.NativeInstance, false);
        }
        /// <summary>
        /// RGB is written first, through Module1.bqoy with the pointer treated as a Quantity_Color
        /// and the RGB colour type. Alpha is then stored directly at offset 12. The values are not
        /// clamped here.
        /// </summary>
        public unsafe void SetValues(float theRed, float theGreen, float theBlue, float theAlpha)
        {
            global::Quantity_ColorRGBA* nativeColor = this.NativeInstance;
            Module1.bqoy((global::Quantity_Color*)nativeColor, theRed, theGreen, theBlue, global::Quantity_TypeOfColor.Quantity_TOC_RGB);
            *(float*)((IntPtr)nativeColor + 12) = theAlpha;
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Wraps the start of the same native block as a Quantity_Color on each read.
        /// </summary>
        public unsafe Quantity_Color RGB
        {
            get
            {
                global::Quantity_ColorRGBA* nativeColor = this.NativeInstance;
                Quantity_Color color = new Quantity_Color((global::Quantity_Color*)nativeColor);
                GC.KeepAlive(this);
                return color;
            }
        }


        /// <summary>
        /// Reads and writes the float at offset 12 directly, without a Module1 call and without
        /// range checks.
        /// </summary>
        public unsafe float Alpha
        {
            get
            {
                global::Quantity_ColorRGBA* nativeColor = this.NativeInstance;
                float result = *(float*)((IntPtr)nativeColor + 12);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Quantity_ColorRGBA* nativeColor = this.NativeInstance;
                *(float*)((IntPtr)nativeColor + 12) = value;
                GC.KeepAlive(this);
            }
        }


        /// <summary>
        /// A null argument raises NullReferenceException before any native call. Otherwise the
        /// result comes from Module1.bjae applied to both blocks.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDifferent(Quantity_ColorRGBA theOther)
        {
            global::Quantity_ColorRGBA* nativeColor = this.NativeInstance;
            if (object.ReferenceEquals(theOther, null))
            {
                throw new System.NullReferenceException();
            }
            global::Quantity_ColorRGBA* otherColor = theOther.NativeInstance;
            bool result = Module1.bjae(nativeColor, otherColor);
            GC.KeepAlive(this);
            return result;
        }


        /// <summary>
        /// Same null rule as IsDifferent, with Module1.bdrs deciding equality.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEqual(Quantity_ColorRGBA theOther)
        {
            global::Quantity_ColorRGBA* nativeColor = this.NativeInstance;
            if (object.ReferenceEquals(theOther, null))
            {
                throw new System.NullReferenceException();
            }
            global::Quantity_ColorRGBA* otherColor = theOther.NativeInstance;
            bool result = Module1.bdrs(nativeColor, otherColor);
            GC.KeepAlive(this);
            return result;
        }
    }
}
