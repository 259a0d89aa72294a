/*
 * Presents a native map from TCollection_AsciiString keys to TCollection_AsciiString values as a
 * managed NCollection_BaseMap. Each operation takes the native pointers of the map and of its
 * string arguments and hands them to one Module1 function. Strings read back are wrapped around
 * the returned native pointer with false as the second constructor argument. The indexer setter
 * writes through the slot the getter finds, and Size is read straight from native memory.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

namespace Occt
{
    public sealed partial class Resource_DataMapOfAsciiStringAsciiString : Occt.NCollection_BaseMap, INCollection_DataMap<Occt.TCollection_AsciiString, Occt.TCollection_AsciiString>
    {
        #region 类型转换

        public static unsafe NativeDataMapOfAsciiStringAsciiString* ToNative(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (NativeDataMapOfAsciiStringAsciiString*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero; the flag passed in decides whether the wrapper frees the
        /// map when disposed.
        /// </summary>
        public static unsafe Resource_DataMapOfAsciiStringAsciiString Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new Resource_DataMapOfAsciiStringAsciiString((NativeDataMapOfAsciiStringAsciiString*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe Resource_DataMapOfAsciiStringAsciiString Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new Resource_DataMapOfAsciiStringAsciiString((NativeDataMapOfAsciiStringAsciiString*)instance.ToPointer());
        }

        #endregion
        #region 继承重载

        /// <summary>
        /// The clone shares the same native map and does not copy it. Disposing this wrapper
        /// affects both. The clone does not own it.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            return new Resource_DataMapOfAsciiStringAsciiString(this.NativeInstance, false);
        }

        #endregion
        #region 调用接口

        // void
        public unsafe void ReSize(int N)
        {
            // N is forwarded to Module1.arxr unchecked.
            Module1.arxr(this.NativeInstance, N);
            GC.KeepAlive(this);
        }

        // Standard_Boolean
        [return: MarshalAs(UnmanagedType.I1)]
        public unsafe bool Bind(Occt.TCollection_AsciiString theKey, Occt.TCollection_AsciiString theItem)
        {
            NativeDataMapOfAsciiStringAsciiString* _this = this.NativeInstance;
            // The item is checked before the key, so with both null the exception comes from
            // theItem. Either way nothing reaches native code.
            if (Object.ReferenceEquals(theItem, null)) throw new NullReferenceException();
            global::TCollection_AsciiString* _pTheItem = theItem.NativeInstance;
            if (Object.ReferenceEquals(theKey, null)) throw new NullReferenceException();
            global::TCollection_AsciiString* _pTheKey = theKey.NativeInstance;
            // Module1.arxq receives the key before the item, the reverse of the order in which
            // they were checked.
            bool bResult = Module1.arxq(_this, _pTheKey, _pTheItem);
            GC.KeepAlive(this);
            return bResult;
        }

        // Standard_Boolean
        [return: MarshalAs(UnmanagedType.I1)]
        public unsafe bool UnBind(Occt.TCollection_AsciiString theKey)
        {
            NativeDataMapOfAsciiStringAsciiString* _this = this.NativeInstance;
            // A null key throws before Module1.arxp is called; its boolean result is passed
            // through.
            if (Object.ReferenceEquals(theKey, null)) throw new NullReferenceException();
            global::TCollection_AsciiString* _pTheKey = theKey.NativeInstance;
            bool bResult = Module1.arxp(_this, _pTheKey);
            GC.KeepAlive(this);
            return bResult;
        }

        // const TData
        public unsafe Occt.TCollection_AsciiString Find(Occt.TCollection_AsciiString theKey)
        {
            NativeDataMapOfAsciiStringAsciiString* _this = this.NativeInstance;
            if (Object.ReferenceEquals(theKey, null)) throw new NullReferenceException();
            global::TCollection_AsciiString* _pTheKey = theKey.NativeInstance;
            // The result is wrapped in a new TCollection_AsciiString built from the native value.
            // It does not own the value, which stays in the map.
            var _result = new Occt.TCollection_AsciiString((global::TCollection_AsciiString*)Module1.brfb(_this, _pTheKey), false);
            GC.KeepAlive(this);
            return _result;
        }

        #endregion
        #region 对外接口

        public unsafe int Size
        {
            get
            {
                // Same fixed 20-byte offset read as CDM_MetaDataLookUpTable.Size, so it depends on
                // the same native layout.
                int _result = *((int*)((long)this.NativeInstance + 20));
                GC.KeepAlive(this);
                return _result;
            }
        }

        public unsafe Occt.TCollection_AsciiString this[Occt.TCollection_AsciiString key]
        {
            get
            {
                NativeDataMapOfAsciiStringAsciiString* _this = this.NativeInstance;
                if (Object.ReferenceEquals(key, null)) throw new NullReferenceException();
                global::TCollection_AsciiString* _pKey = key.NativeInstance;
                // Uses Module1.brfr rather than Find's Module1.brfb, and wraps the pointer in the
                // same way.
                var _result = new Occt.TCollection_AsciiString((global::TCollection_AsciiString*)Module1.brfr(_this, _pKey), false);
                GC.KeepAlive(this);
                return _result;
            }

            set
            {
                // value is dereferenced first, so a null value throws NullReferenceException even
                // before the key is checked.
                global::TCollection_AsciiString* _pNewValue = value.NativeInstance;
                NativeDataMapOfAsciiStringAsciiString* _this = this.NativeInstance;
                if (Object.ReferenceEquals(key, null)) throw new NullReferenceException();
                global::TCollection_AsciiString* _pKey = key.NativeInstance;
                // Gets the slot for key with Module1.brfr, the same call the getter makes, and
                // passes that slot and the new value to Module1.bqjq instead of going through
                // Bind.
                Module1.bqjq((global::TCollection_AsciiString*)(Module1.brfr(_this, _pKey)), _pNewValue);
                GC.KeepAlive(this);
            }
        }

        #endregion
    }
}
