/*
 * Adds typed conversions and cloning to the Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter wrapper,
 * built on DestructibleLocateExtPCWrapper. To and Cast map a zero address to null, and Clone makes
 * a twin wrapper with deletion turned off.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Security;
    using System.Xml.Serialization;

    public unsafe partial class Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter : NativeHandles.DestructibleLocateExtPCWrapper
    {
        /// <summary>
        /// 类型转换
        /// </summary>
        public static new global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter* To(IntPtr instancePtr)
        {
            // Hides the inherited static To with one returning this class's pointer type.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static new Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The caller-supplied flag decides whether the new wrapper deletes the native object.
            return instance == IntPtr.Zero ? null : new Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter((global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static new Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter((global::Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The clone points at the same native object with deletion off, so releasing it is
            // left to the original.
            return new Geom2dInt_TheLocateExtPCOfTheProjPCurOfGInter(NativeInstance, false);
        }
    }
}
