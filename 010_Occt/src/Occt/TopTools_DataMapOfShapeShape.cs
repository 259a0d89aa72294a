/*
 * Wraps a native map from shapes to shapes and offers it through INCollection_DataMap, passing
 * most operations to Module1 functions on NativeInstance. Keys and items are converted to native
 * form with _ToCPP, and found items come back through _ToNET with a false flag. Cast decides
 * whether the wrapper owns the native map, and Clone produces a non-owning wrapper over the same
 * map.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using NativeHandles;

    public sealed partial class TopTools_DataMapOfShapeShape : NCollection_BaseMap
    , INCollection_DataMap<TopoDS_Shape, TopoDS_Shape>
    {
        public unsafe static NativeDataMapOfShapeShape* ToNative(IntPtr instancePtr)
        {
            // IntPtr.Zero maps to a null pointer, and other addresses are reinterpreted as the
            // native map type.
            if (instancePtr == IntPtr.Zero) return ((NativeDataMapOfShapeShape*)0);
            return (NativeDataMapOfShapeShape*)instancePtr.ToPointer();
        }
        
        public unsafe static TopTools_DataMapOfShapeShape Cast(IntPtr instance
            , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address gives null, not a wrapper; deleteOnFinalize is handed to the
            // constructor unchanged.
            return (instance == IntPtr.Zero) ? null :
                new TopTools_DataMapOfShapeShape((NativeDataMapOfShapeShape*)instance, deleteOnFinalize);
        }
        
        public unsafe static TopTools_DataMapOfShapeShape Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null :
                new TopTools_DataMapOfShapeShape((NativeDataMapOfShapeShape*)instance);
        }
        
        public sealed override unsafe object Clone()
        {
            // The clone shares the native map but does not own it.
            return new TopTools_DataMapOfShapeShape(NativeInstance, false);
        }
        
        public unsafe void ReSize(Int32 N)
        {
            // N goes straight to ashz, with no range check on this side.
            Module1.ashz(NativeInstance, N);
            GC.KeepAlive(this);
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Bind(TopoDS_Shape theKey, TopoDS_Shape theItem)
        {
            NativeDataMapOfShapeShape* thisPtr = NativeInstance;
            bool __MarshalFrom_ret;
            global::TopoDS_Shape* tempTheKey = Module1._ToCPP(theKey);
            global::TopoDS_Shape* tempTheItem = Module1._ToCPP(theItem);
            __MarshalFrom_ret = Module1.ashy(thisPtr, tempTheKey, tempTheItem);
            // Keeps the wrapper reachable until ashy has returned.
            GC.KeepAlive(this);
            return __MarshalFrom_ret;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UnBind(TopoDS_Shape theKey)
        {
            NativeDataMapOfShapeShape* thisPtr = NativeInstance;
            bool __MarshalFrom_ret;
            global::TopoDS_Shape* tempTheKey = Module1._ToCPP(theKey);
            __MarshalFrom_ret = Module1.auqy(thisPtr, tempTheKey);
            GC.KeepAlive(this);
            return __MarshalFrom_ret;
        }
        
        public unsafe TopoDS_Shape Find(TopoDS_Shape theKey)
        {
            NativeDataMapOfShapeShape* thisPtr = NativeInstance;
            global::TopoDS_Shape* tempTheKey = Module1._ToCPP(theKey);
            TopoDS_Shape __MarshalFrom_ret;
            // Find and the indexer getter both call _ToNET with false, but Find uses bsih while
            // the indexer uses bsii.
            __MarshalFrom_ret = Module1._ToNET(Module1.bsih(thisPtr, tempTheKey), false);
            GC.KeepAlive(this);
            return __MarshalFrom_ret;
        }
        
        public unsafe int Size
        {
            get
            {
                Int32 __MarshalFrom_ret;
                // Size is read directly as an Int32 at byte offset 20 of the native map rather
                // than through a Module1 call, so it depends on the native object's memory layout.
                __MarshalFrom_ret = *((Int32*)((byte*)NativeInstance + 20));
                GC.KeepAlive(this);
                return __MarshalFrom_ret;
            }
        }
        
        public unsafe TopoDS_Shape this[TopoDS_Shape key]
        {
            get
            {
                NativeDataMapOfShapeShape* thisPtr = NativeInstance;
                global::TopoDS_Shape* tempKey = Module1._ToCPP(key);
                TopoDS_Shape __MarshalFrom_ret;
                __MarshalFrom_ret = Module1._ToNET(Module1.bsii(thisPtr, tempKey), false);
                GC.KeepAlive(this);
                return __MarshalFrom_ret;
            }
            set
            {
                // The setter converts the value first, then finds the entry through the same bsii
                // lookup as the getter, and passes that result with the value to aqmb.
                global::TopoDS_Shape* tempValue = Module1._ToCPP(value);
                NativeDataMapOfShapeShape* thisPtr = NativeInstance;
                global::TopoDS_Shape* tempKey = Module1._ToCPP(key);
                Module1.aqmb(Module1.bsii(thisPtr, tempKey), tempValue);
                GC.KeepAlive(this);
            }
        }
    }
}
