/*
 * Exposes a native map from TopoDS_Shape keys to TColStd_ListOfReal values through the
 * INCollection_DataMap interface. Keys are converted with Module1._ToCPP on every call, and values
 * pass as native list pointers. Lookups return list wrappers that do not own the native list, so
 * the map keeps that storage.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Occt
{
    public sealed partial class ShapeAnalysis_DataMapOfShapeListOfReal : NCollection_BaseMap, INCollection_DataMap<TopoDS_Shape, TColStd_ListOfReal>
    {

        public static unsafe NativeDataMapOfShapeListOfReal* ToNative(global::System.IntPtr instancePtr)
        {
            if (instancePtr == global::System.IntPtr.Zero) return null;
            return (NativeDataMapOfShapeListOfReal*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero gives a null reference rather than a wrapper around a null pointer. Otherwise the
        /// wrapper owns the pointer only when deleteOnFinalize is true.
        /// </summary>
        public static unsafe ShapeAnalysis_DataMapOfShapeListOfReal Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == global::System.IntPtr.Zero ? null : new ShapeAnalysis_DataMapOfShapeListOfReal((NativeDataMapOfShapeListOfReal*) instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe ShapeAnalysis_DataMapOfShapeListOfReal Cast(global::System.IntPtr instance)
        {
            return instance == global::System.IntPtr.Zero ? null : new ShapeAnalysis_DataMapOfShapeListOfReal((NativeDataMapOfShapeListOfReal*) instance.ToPointer());
        }


        /// <summary>
        /// The clone shares the pointer without owning it, so disposing the clone leaves the
        /// original usable.
        /// </summary>
        public sealed override unsafe object Clone() { return new ShapeAnalysis_DataMapOfShapeListOfReal(NativeInstance, false); }

        /// <summary>
        /// N is passed to Module1.bkbj unchanged.
        /// </summary>
        public unsafe void ReSize([In]int N)
        {
            NativeDataMapOfShapeListOfReal * __NativeInstance = NativeInstance;

            Module1.bkbj(__NativeInstance, N);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// A null theItem throws before the key is converted or native code is reached. The result
        /// is the bool from Module1.bkbi.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Bind([In]TopoDS_Shape theKey, [In]TColStd_ListOfReal theItem)
        {
            NativeDataMapOfShapeListOfReal * __NativeInstance = NativeInstance;
            if (object.ReferenceEquals(theItem, null)) throw new global::System.NullReferenceException();
            NativeListOfReal * __dereference_theItem = theItem.NativeInstance;
            global::TopoDS_Shape * __dereference_theKey = Module1._ToCPP(theKey);

            bool __ret = Module1.bkbi(__NativeInstance, __dereference_theKey, __dereference_theItem);
            GC.KeepAlive(this);

            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UnBind([In]TopoDS_Shape theKey)
        {
            NativeDataMapOfShapeListOfReal * __NativeInstance = NativeInstance;
            global::TopoDS_Shape * __dereference_theKey = Module1._ToCPP(theKey);

            bool __ret = Module1.bkbh(__NativeInstance, __dereference_theKey);
            GC.KeepAlive(this);

            return __ret;
        }

        /// <summary>
        /// The returned wrapper is built without ownership, so disposing or finalizing it does not
        /// free the list held inside the map.
        /// </summary>
        public unsafe TColStd_ListOfReal Find([In]TopoDS_Shape theKey)
        {
            NativeDataMapOfShapeListOfReal * __NativeInstance = NativeInstance;
            global::TopoDS_Shape * __dereference_theKey = Module1._ToCPP(theKey);

            TColStd_ListOfReal __ret = new TColStd_ListOfReal((global::NativeListOfReal*)Module1.cabe(__NativeInstance, __dereference_theKey), false);
            GC.KeepAlive(this);

            return __ret;
        }

        /// <summary>
        /// Read directly from the int stored 20 bytes into the native map, with no native call.
        /// </summary>
        public unsafe int Size
        {
            get
            {
                var ret = *(int*)((byte*) NativeInstance + 20);

                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// The getter and the setter both find the slot through Module1.cabh. The getter wraps that
        /// slot without ownership, and the setter hands the same slot and the value's list to
        /// Module1.bkbx.
        /// </summary>
        public unsafe TColStd_ListOfReal this[TopoDS_Shape key]
        {
            get
            {
                NativeDataMapOfShapeListOfReal * __NativeInstance = NativeInstance;

                global::TopoDS_Shape * __dereference_key = Module1._ToCPP(key);

                TColStd_ListOfReal __ret = new TColStd_ListOfReal((global::NativeListOfReal*)Module1.cabh(__NativeInstance, __dereference_key), false);
                GC.KeepAlive(this);

                return __ret;
            }

            set
            {
                // value is checked before the key is converted, so a null value throws without
                // touching the map.
                if (object.ReferenceEquals(value, null))
                    throw new global::System.NullReferenceException();

                NativeListOfReal * __dereference_value = value.NativeInstance;

                var __NativeInstance = NativeInstance;

                global::TopoDS_Shape * __dereference_key = Module1._ToCPP(key);

                Module1.bkbx( Module1.cabh(__NativeInstance, __dereference_key), __dereference_value);
                GC.KeepAlive(this);
            }
        }
    }
} // End of namespace Occt
