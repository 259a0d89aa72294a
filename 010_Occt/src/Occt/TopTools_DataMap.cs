/*
 * Managed wrappers for two native integer-keyed maps, one holding shape lists and one holding
 * single shapes. Both are built on NCollection_BaseMap and exposed through INCollection_DataMap.
 * Each offers static pointer conversion and Cast factories, a non-owning Clone, ReSize forwarded
 * to a Module1 function, and a Size property. Size makes no native call: it reads a 32-bit integer
 * 20 bytes past the start of the native object, so it depends on that object's memory layout.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Occt
{
    public sealed partial class TopTools_DataMapOfIntegerListOfShape : NCollection_BaseMap, INCollection_DataMap<int, TopTools_ListOfShape>
    {
        /// <summary>
        /// Returns a typed native pointer with no wrapper; zero gives null.
        /// </summary>
        public static unsafe new global::NativeIntListMap * ToNative(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return default(global::NativeIntListMap *);
            }
            return (global::NativeIntListMap *)instancePtr.ToPointer();
        }
        /// <summary>
        /// Null for a zero address. Otherwise a wrapper that owns the map only when
        /// deleteOnFinalize is true.
        /// </summary>
        public static unsafe TopTools_DataMapOfIntegerListOfShape Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            TopTools_DataMapOfIntegerListOfShape intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new TopTools_DataMapOfIntegerListOfShape((global::NativeIntListMap *)instance.ToPointer(), deleteOnFinalize);
            }
            return intPtr;
        }
        public static unsafe TopTools_DataMapOfIntegerListOfShape Cast(IntPtr instance)
        {
            TopTools_DataMapOfIntegerListOfShape intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new TopTools_DataMapOfIntegerListOfShape((global::NativeIntListMap *)instance.ToPointer());
            }
            return intPtr;
        }

        /// <summary>
        /// The clone shares the native map, so both wrappers refer to the same storage; the
        /// clone does not own it.
        /// </summary>
        public sealed override unsafe Object Clone()
        {
            return new TopTools_DataMapOfIntegerListOfShape(NativeInstance, false);
        }

        /// <summary>
        /// Passes N unchanged to Module1.aqjh.
        /// </summary>
        public unsafe void ReSize(int N)
        {
            global::NativeIntListMap * nativeInstance = NativeInstance;
            Module1.aqjh(nativeInstance, N);
            GC.KeepAlive(this);
        }
        public unsafe int Size
        {
            get
            {
                global::NativeIntListMap * nativeInstance = NativeInstance;
                // Reads directly from native memory at byte offset 20. For example, a map at
                // address A yields the int stored at A + 20. The pointer is cast to long first, so
                // the 20 is added in bytes rather than in NativeIntListMap-sized steps.
                int num = *((int *)((long)nativeInstance + 20));
                GC.KeepAlive(this);
                return num;
            }
        }
    }
    public sealed partial class TopTools_DataMapOfIntegerShape : NCollection_BaseMap, INCollection_DataMap<int, TopoDS_Shape>
    {
        /// <summary>
        /// Same conversion as the list map's ToNative, typed for NativeIntShapeMap.
        /// </summary>
        public static unsafe new global::NativeIntShapeMap * ToNative(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return default(global::NativeIntShapeMap *);
            }
            return (global::NativeIntShapeMap *)instancePtr.ToPointer();
        }
        /// <summary>
        /// Zero gives null. Otherwise deleteOnFinalize decides ownership.
        /// </summary>
        public static unsafe TopTools_DataMapOfIntegerShape Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            TopTools_DataMapOfIntegerShape intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new TopTools_DataMapOfIntegerShape((global::NativeIntShapeMap *)instance.ToPointer(), deleteOnFinalize);
            }
            return intPtr;
        }
        public static unsafe TopTools_DataMapOfIntegerShape Cast(IntPtr instance)
        {
            TopTools_DataMapOfIntegerShape intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new TopTools_DataMapOfIntegerShape((global::NativeIntShapeMap *)instance.ToPointer());
            }
            return intPtr;
        }

        /// <summary>
        /// Returns a second wrapper on the same native map that will not delete it. Changes made
        /// through either wrapper are therefore seen by both.
        /// </summary>
        public sealed override unsafe Object Clone()
        {
            return new TopTools_DataMapOfIntegerShape(NativeInstance, false);
        }

        /// <summary>
        /// Forwards N unchanged to Module1.axmz.
        /// </summary>
        public unsafe void ReSize(int N)
        {
            global::NativeIntShapeMap * nativeInstance = NativeInstance;
            Module1.axmz(nativeInstance, N);
            GC.KeepAlive(this);
        }
        public unsafe int Size
        {
            get
            {
                global::NativeIntShapeMap * nativeInstance = NativeInstance;
                // Same offset-20 byte read as the list map, so both types depend on the same
                // native layout at that offset.
                int num = *((int *)((long)nativeInstance + 20));
                GC.KeepAlive(this);
                return num;
            }
        }
    }
}
