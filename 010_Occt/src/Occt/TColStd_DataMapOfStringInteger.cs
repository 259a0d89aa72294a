/*
 * Wraps a native map from TCollection_ExtendedString keys to int values and reaches it through a
 * raw StringKeyMapX pointer. Each member takes NativeInstance, usually hands it and the key's own
 * native pointer to a native routine, then calls GC.KeepAlive. That call keeps the wrapper
 * reachable until the native access has finished. Lookups dereference the int pointer that the
 * routine returns, and the indexer's setter writes through that same kind of pointer. Size is the
 * one member that reads a field directly instead of calling a routine.
 */
using System;
using MarshalDirectives = System.Runtime.InteropServices.MarshalAsAttribute;
using System.Runtime.InteropServices;

namespace Occt
{
    using static MethGroupModule;

    public sealed unsafe partial class TColStd_DataMapOfStringInteger : NCollection_BaseMap, INCollection_DataMap<TCollection_ExtendedString, int>
    {
        /// <summary>
        /// A zero handle gives null; any other value is reinterpreted as the map pointer, with no
        /// check of what it addresses.
        /// </summary>
        public static StringKeyMapX* ToNative(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (StringKeyMapX*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero handle yields null rather than a wrapper, and deleteOnFinalize goes straight to
        /// the constructor; the other overload passes no flag at all.
        /// </summary>
        public static TColStd_DataMapOfStringInteger Cast(System.IntPtr instance, [MarshalDirectives(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new TColStd_DataMapOfStringInteger((StringKeyMapX*)instance.ToPointer(), deleteOnFinalize);
        }

        public static TColStd_DataMapOfStringInteger Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new TColStd_DataMapOfStringInteger((StringKeyMapX*)instance.ToPointer());
        }

        /// <summary>
        /// The clone wraps the very same native pointer and passes false in the slot that Cast
        /// fills with deleteOnFinalize, so both wrappers address one map.
        /// </summary>
        public override sealed object Clone()
        {
            return new TColStd_DataMapOfStringInteger((global::StringKeyMapX*)NativeInstance, false);
        }

        public void ReSize(int N)
        {
            var thisPtr_ = NativeInstance;
            bmtj(thisPtr_, N);
            GC.KeepAlive(this);
        }

        [return: MarshalDirectives(UnmanagedType.U1)]
        public bool UnBind(TCollection_ExtendedString theKey)
        {
            var thisPtr_ = NativeInstance;
            // A null key throws before anything reaches bmth.
            if (object.ReferenceEquals(theKey, null)) throw new System.NullReferenceException();
            var __arg0 = theKey.NativeInstance;
            var __ret = bmth(thisPtr_, __arg0);
            GC.KeepAlive(this);
            return __ret;
        }

        public int Find(TCollection_ExtendedString theKey)
        {
            var thisPtr_ = NativeInstance;
            if (object.ReferenceEquals(theKey, null)) throw new System.NullReferenceException();
            var __arg0 = theKey.NativeInstance;
            // Find goes through cbyg while the indexer uses cbyy; either way the returned pointer
            // is dereferenced here, so the caller gets the int as it stands at this moment.
            var __ret = *(cbyg(thisPtr_, __arg0));
            GC.KeepAlive(this);
            return __ret;
        }

        public int Size
        {
            get
            {
                // The element count is the int stored 20 bytes past the start of the native map.
                var __ret = (*(int*)((long)NativeInstance + 20));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public int this[TCollection_ExtendedString key]
        {
            get
            {
                var thisPtr_ = NativeInstance;
                if (object.ReferenceEquals(key, null)) throw new System.NullReferenceException();
                var __arg1 = key.NativeInstance;
                var __ret = *(cbyy(thisPtr_, __arg1));
                GC.KeepAlive(this);
                return __ret;
            }

            set
            {
                var thisPtr_ = NativeInstance;
                if (object.ReferenceEquals(key, null)) throw new System.NullReferenceException();
                var __arg1 = key.NativeInstance;
                {
                    // The value is stored through the int pointer that cbyy returns for this key.
                    var __ref = cbyy(thisPtr_, __arg1);
                    *(__ref) = value;
                }

                GC.KeepAlive(this);
            }
        }
    }
}
