/*
 * Wraps a native map from TDF_Label keys to integer values. Each member converts labels with
 * _ToCPP, forwards to Module1 routines on NativeInstance, and calls GC.KeepAlive(this) so the map
 * outlives the native call. Find and the indexer get back a pointer to the stored integer and read
 * or write through it. Size reads the native struct at a fixed offset instead of calling out.
 */
#pragma warning disable 1591

namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Implementation of the Map Object in the NCollection package. <br />
    /// This map has Integer as value and TDF_Label as key.
    /// </summary>
    public sealed partial class TDF_LabelIntegerMap : NCollection_BaseMap, INCollection_DataMap<TDF_Label, System.Int32>
    {
        public static unsafe global::NativeLabelIntegerMap* ToNative(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            
            return ((global::NativeLabelIntegerMap*)instancePtr.ToPointer());
        }
        
        public static unsafe TDF_LabelIntegerMap Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            
            return (new TDF_LabelIntegerMap(((global::NativeLabelIntegerMap*)instance.ToPointer()), deleteOnFinalize));
        }
        
        public static unsafe TDF_LabelIntegerMap Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            
            return (new TDF_LabelIntegerMap(((global::NativeLabelIntegerMap*)instance.ToPointer())));
        }
        
        /// <summary>
        /// Gives a new wrapper this map's own pointer with deleteOnFinalize false; the override is
        /// sealed.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            return new TDF_LabelIntegerMap(NativeInstance, false);
        }
        
        public unsafe void ReSize(System.Int32 N)
        {
            Module1.bncc(this.NativeInstance, N);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns bnca's bool for this map and the converted key.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool UnBind(TDF_Label theKey)
        {
            global::NativeLabelIntegerMap* _1revcsharp = NativeInstance;
            global::TDF_Label* _andlinkedname = Module1._ToCPP(theKey);
            bool _revcsharp;
            _revcsharp = Module1.bnca(_1revcsharp, _andlinkedname);
            GC.KeepAlive(this);
            return _revcsharp;
        }
        
        public unsafe System.Int32 Find(TDF_Label theKey)
        {
            global::NativeLabelIntegerMap* _1revcsharp = NativeInstance;
            global::TDF_Label* _andlinkedname = Module1._ToCPP(theKey);
            // The value is copied out of the pointer cckj returns, so later changes to the map do
            // not affect the returned int.
            System.Int32 _revcsharp = *Module1.cckj(_1revcsharp, _andlinkedname);
            GC.KeepAlive(this);
            return _revcsharp;
        }
        
        public unsafe int Size
        {
            get
            {
                // Reads the int at byte offset 20 of the native map, the same offset the attribute
                // map uses.
                System.Int32 _revcsharp = *((System.Int32*)(((byte*)NativeInstance) + 20));
                GC.KeepAlive(this);
                return _revcsharp;
            }
        }
        
        public unsafe System.Int32 this[TDF_Label key]
        {
            get
            {
                global::NativeLabelIntegerMap* _1revcsharp = NativeInstance;
                global::TDF_Label* _andlinkedname = Module1._ToCPP(key);
                // Reads through the pointer cckm returns for this key.
                System.Int32 _revcsharp = *Module1.cckm(_1revcsharp, _andlinkedname);
                GC.KeepAlive(this);
                return _revcsharp;
            }
            set
            {
                global::NativeLabelIntegerMap* _revcsharp = NativeInstance;
                global::TDF_Label* _andlinkedname = Module1._ToCPP(key);
                *Module1.cckm(_revcsharp, _andlinkedname) = value;
                GC.KeepAlive(this);
            }
        }
    }
}

#pragma warning restore 1591
