/*
 * Wraps a native map from TCollection_ExtendedString keys to double values, held as a raw
 * StringKeyMapY pointer. Resizing, unbinding and lookups pass NativeInstance and the key's native
 * pointer to native routines. Size reads a field at a fixed offset instead. Results come from
 * dereferencing the double pointer a routine returns, and the indexer's setter assigns through
 * that pointer. GC.KeepAlive follows each access so the wrapper cannot be collected while its
 * native pointer is still in use.
 */
using System;
using MarshalDirectives = System.Runtime.InteropServices.MarshalAsAttribute;
using System.Runtime.InteropServices;

namespace Occt
{
    using static MethGroupModule;

    public sealed unsafe partial class TDataStd_DataMapOfStringReal : NCollection_BaseMap, INCollection_DataMap<TCollection_ExtendedString, double>
    {
        /// <summary>
        /// Zero maps to null; every other handle is reinterpreted as the map pointer unchecked.
        /// </summary>
        public static StringKeyMapY* ToNative(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (StringKeyMapY*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Gives null for a zero handle instead of wrapping it, and forwards deleteOnFinalize
        /// unchanged to the constructor.
        /// </summary>
        public static TDataStd_DataMapOfStringReal Cast(System.IntPtr instance, [MarshalDirectives(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new TDataStd_DataMapOfStringReal((StringKeyMapY*)instance.ToPointer(), deleteOnFinalize);
        }

        public static TDataStd_DataMapOfStringReal Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new TDataStd_DataMapOfStringReal((StringKeyMapY*)instance.ToPointer());
        }

        /// <summary>
        /// The new wrapper shares NativeInstance and passes false where Cast passes
        /// deleteOnFinalize, so no second native map is produced here.
        /// </summary>
        public override sealed object Clone()
        {
            return new TDataStd_DataMapOfStringReal((global::StringKeyMapY*)NativeInstance, false);
        }

        public void ReSize(int N)
        {
            var thisPtr_ = NativeInstance;
            bmtd(thisPtr_, N);
            GC.KeepAlive(this);
        }

        [return: MarshalDirectives(UnmanagedType.U1)]
        public bool UnBind(TCollection_ExtendedString theKey)
        {
            var thisPtr_ = NativeInstance;
            // A null key throws before any native call, so bmtb never receives a null key pointer.
            if (object.ReferenceEquals(theKey, null)) throw new System.NullReferenceException();
            var __arg0 = theKey.NativeInstance;
            var __ret = bmtb(thisPtr_, __arg0);
            GC.KeepAlive(this);
            return __ret;
        }

        public double Find(TCollection_ExtendedString theKey)
        {
            var thisPtr_ = NativeInstance;
            if (object.ReferenceEquals(theKey, null)) throw new System.NullReferenceException();
            var __arg0 = theKey.NativeInstance;
            // Find uses cbyf while the indexer reads through cbyx, and the double is read at the
            // time of the call.
            var __ret = *(cbyf(thisPtr_, __arg0));
            GC.KeepAlive(this);
            return __ret;
        }

        public int Size
        {
            get
            {
                // Size reads the int 20 bytes past the native map's start without calling a
                // routine.
                var __ret = (*(int*)((long)NativeInstance + 20));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public double this[TCollection_ExtendedString key]
        {
            get
            {
                var thisPtr_ = NativeInstance;
                if (object.ReferenceEquals(key, null)) throw new System.NullReferenceException();
                var __arg1 = key.NativeInstance;
                var __ret = *(cbyx(thisPtr_, __arg1));
                GC.KeepAlive(this);
                return __ret;
            }

            set
            {
                var thisPtr_ = NativeInstance;
                if (object.ReferenceEquals(key, null)) throw new System.NullReferenceException();
                var __arg1 = key.NativeInstance;
                {
                    // The setter writes value through the double pointer that cbyx returns for the
                    // key.
                    var __ref = cbyx(thisPtr_, __arg1);
                    *(__ref) = value;
                }

                GC.KeepAlive(this);
            }
        }
    }
}
