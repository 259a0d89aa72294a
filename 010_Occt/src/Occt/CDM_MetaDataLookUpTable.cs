/*
 * Presents a native map from TCollection_ExtendedString keys to CDM_MetaData values as a managed
 * NCollection_BaseMap. Resizing, removal and lookups pass the map's native pointer and the key's
 * native pointer to Module1 calls. Size, by contrast, reads native memory directly at a fixed
 * offset. Values come back converted through Module1._ToNET.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

namespace Occt
{
    public sealed partial class CDM_MetaDataLookUpTable : NCollection_BaseMap, INCollection_DataMap<Occt.TCollection_ExtendedString, Occt.CDM_MetaData>
    {
        #region 类型转换

        public static unsafe NativeMetaDataLookUpTable* ToNative(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (NativeMetaDataLookUpTable*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise the caller decides whether the new wrapper frees
        /// the map when disposed.
        /// </summary>
        public static unsafe CDM_MetaDataLookUpTable Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new CDM_MetaDataLookUpTable((NativeMetaDataLookUpTable*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe CDM_MetaDataLookUpTable Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new CDM_MetaDataLookUpTable((NativeMetaDataLookUpTable*)instance.ToPointer());
        }

        #endregion
        #region 继承重载

        /// <summary>
        /// The clone points at the same native table. The clone does not own it.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            return new CDM_MetaDataLookUpTable(this.NativeInstance, false);
        }

        #endregion
        #region 调用接口

        // void
        public unsafe void ReSize(int N)
        {
            // N goes straight to Module1.aryu with no range check on the managed side.
            Module1.aryu(this.NativeInstance, N);
            GC.KeepAlive(this);
        }

        // Standard_Boolean
        [return: MarshalAs(UnmanagedType.I1)]
        public unsafe bool UnBind(Occt.TCollection_ExtendedString theKey)
        {
            NativeMetaDataLookUpTable* _this = this.NativeInstance;
            // A null key throws NullReferenceException before any native call is made.
            if (Object.ReferenceEquals(theKey, null)) throw new NullReferenceException();
            global::TCollection_ExtendedString* _pTheKey = theKey.NativeInstance;
            bool bResult = Module1.arys(_this, _pTheKey);
            GC.KeepAlive(this);
            return bResult;
        }

        // const TData
        public unsafe Occt.CDM_MetaData Find(Occt.TCollection_ExtendedString theKey)
        {
            NativeMetaDataLookUpTable* _this = this.NativeInstance;
            if (Object.ReferenceEquals(theKey, null)) throw new NullReferenceException();
            global::TCollection_ExtendedString* _pTheKey = theKey.NativeInstance;
            // The native result goes through Module1._ToNET, so the CDM_MetaData returned is
            // whatever wrapper that conversion builds.
            var _result = Module1._ToNET(Module1.brfe(_this, _pTheKey));
            GC.KeepAlive(this);
            return _result;
        }

        #endregion
        #region 对外接口

        public unsafe int Size
        {
            get
            {
                // There is no native call here. The value is the 32-bit int stored 20 bytes past
                // the native map's address, so it depends on that native layout.
                int _result = *((int*)((long)this.NativeInstance + 20));
                GC.KeepAlive(this);
                return _result;
            }
        }

        public unsafe Occt.CDM_MetaData this[Occt.TCollection_ExtendedString key]
        {
            get
            {
                NativeMetaDataLookUpTable* _this = this.NativeInstance;
                if (Object.ReferenceEquals(key, null)) throw new NullReferenceException();
                global::TCollection_ExtendedString* _pKey = key.NativeInstance;
                // The indexer uses Module1.brfs rather than Find's Module1.brfe, and it has no
                // setter.
                var _result = Module1._ToNET(Module1.brfs(_this, _pKey));
                GC.KeepAlive(this);
                return _result;
            }
        }

        #endregion
    }
}
