/*
 * Wraps a native map of strings and forwards each operation to an ExternalMethods entry point,
 * passing this map's pointer together with the operands' pointers. Size is the only member that
 * reads native memory directly. Union, Intersection, Subtraction and Difference take two maps and
 * return nothing. Unite, Intersect, Subtract, Differ, Contains, IsEqual and HasIntersection take
 * one map and return the native bool. Enumeration uses a nested enumerator that allocates a native
 * iterator block on its first MoveNext, advances that block on later calls, and frees it on Reset
 * or Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;
namespace Occt
{
    /// <summary>
    /// Old mapping for TCollection_AsciiString : standard string keys
    /// </summary>
    public sealed unsafe partial class TColStd_MapOfAsciiString : NCollection_BaseMap, INCollection_Map<TCollection_AsciiString>
    {
        /// <summary>
        /// Typed view of the address only; no wrapper is created and no ownership is taken.
        /// </summary>
        public static new NativeMap* ToNative(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (NativeMap*)instancePtr.ToPointer();
        }
        public static new TColStd_MapOfAsciiString Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)]bool deleteOnFinalize)
        {
            // Zero gives null; otherwise the new wrapper frees the map only if deleteOnFinalize is
            // true.
            return instance == IntPtr.Zero ? null : new TColStd_MapOfAsciiString((NativeMap*)instance.ToPointer(), deleteOnFinalize);
        }
        public static new TColStd_MapOfAsciiString Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new TColStd_MapOfAsciiString((NativeMap*)instance.ToPointer());
        }
        public override sealed object Clone()
        {
            // Passes false for ownership, so the clone points at the same native map but does not
            // own it.
            return new TColStd_MapOfAsciiString(NativeInstance, false);
        }
        public void ReSize(int N)
        { 
            // N is passed through unchanged, with no check on its value.
            ExternalMethods.asan(NativeInstance, N);
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.I1)]
        public bool Add(TCollection_AsciiString theObject)
        {
            NativeMap* ptr = NativeInstance;
            // A null string throws NullReferenceException before any native call; the map pointer
            // has already been read by then but is not used.
            if (null == theObject)
            {
                throw new NullReferenceException();
            }
            var result = ExternalMethods.arws(ptr, theObject.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        [return: MarshalAs(UnmanagedType.I1)]
        public bool Contains(TColStd_MapOfAsciiString theOther)
        {
            NativeMap* ptr = NativeInstance;
            // Precondition: theOther must be non-null, because its NativeInstance is read without
            // a check.
            var result = ExternalMethods.bjiv(ptr, theOther.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        [return: MarshalAs(UnmanagedType.I1)]
        public bool Remove(TCollection_AsciiString theObject)
        {
            NativeMap* ptr = NativeInstance;
            if (null == theObject)
            {
                throw new NullReferenceException();
            }
            var result = ExternalMethods.bjfy(ptr, theObject.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        public int Size
        {
            get
            {
                // Read straight from the int at byte offset 20 of the native map on every call;
                // nothing is cached.
                var result = *(int*)((byte*)NativeInstance + 20);
                GC.KeepAlive(this);
                return result;
            }
        }
        [return: MarshalAs(UnmanagedType.I1)]
        public bool IsEqual(TColStd_MapOfAsciiString theOther)
        {
            NativeMap* ptr = NativeInstance;
            var result = ExternalMethods.bjiw(ptr, theOther.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        public void Union(TColStd_MapOfAsciiString theLeft, TColStd_MapOfAsciiString theRight)
        {
            NativeMap* ptr = NativeInstance;
            // This map goes in as the first argument and the two operands follow it; neither
            // operand is null-checked, and the same holds for Intersection, Subtraction and
            // Difference.
            ExternalMethods.bjiu(ptr, theLeft.NativeInstance, theRight.NativeInstance);
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.I1)]
        public bool Unite(TColStd_MapOfAsciiString theOther)
        {
            NativeMap* ptr = NativeInstance;
            // Unlike Union, only theOther is passed alongside this map, and the native bool is
            // returned as is.
            var result = ExternalMethods.bjit(ptr, theOther.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        [return: MarshalAs(UnmanagedType.I1)]
        public bool HasIntersection(TColStd_MapOfAsciiString theOther)
        {
            NativeMap* ptr = NativeInstance;
            var result = ExternalMethods.bjis(ptr, theOther.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        public void Intersection(TColStd_MapOfAsciiString theLeft, TColStd_MapOfAsciiString theRight)
        {
            NativeMap* ptr = NativeInstance;
            ExternalMethods.bjir(ptr, theLeft.NativeInstance, theRight.NativeInstance);
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.I1)]
        public bool Intersect(TColStd_MapOfAsciiString theOther)
        {
            NativeMap* ptr = NativeInstance;
            var result = ExternalMethods.bjiq(ptr, theOther.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        public void Subtraction(TColStd_MapOfAsciiString theLeft, TColStd_MapOfAsciiString theRight)
        {
            NativeMap* ptr = NativeInstance;
            ExternalMethods.bjip(ptr, theLeft.NativeInstance, theRight.NativeInstance);
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.I1)]
        public bool Subtract(TColStd_MapOfAsciiString theOther)
        {
            NativeMap* ptr = NativeInstance;
            var result = ExternalMethods.bjio(ptr, theOther.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        public void Difference(TColStd_MapOfAsciiString theLeft, TColStd_MapOfAsciiString theRight)
        {
            NativeMap* ptr = NativeInstance;
            ExternalMethods.bjin(ptr, theLeft.NativeInstance, theRight.NativeInstance);
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.I1)]
        public bool Differ(TColStd_MapOfAsciiString theOther)
        {
            NativeMap* ptr = NativeInstance;
            var result = ExternalMethods.bjim(ptr, theOther.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        #region IEnumerable<TCollection_AsciiString>
        public IEnumerator<TCollection_AsciiString> GetEnumerator()
        {
            // The enumerator keeps the raw map pointer and a reference to this map, which keeps it
            // alive until the enumeration ends.
            return new TColStd_MapOfAsciiStringEnum(NativeInstance) { _owner = this };
        }
        /// <summary>
        /// The explicit IEnumerable.GetEnumerator routes through this method, so non-generic
        /// callers get the same typed enumerator.
        /// </summary>
        public IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
        #endregion
        public class TColStd_MapOfAsciiStringEnum : IEnumerator<TCollection_AsciiString>
        {
            /// <summary>
            /// Map pointer captured at creation; the enumerator reads through it but never frees
            /// it.
            /// </summary>
            NativeMap* _mixinVector;
            /// <summary>
            /// Native iterator block owned by this enumerator; it is null before the first MoveNext
            /// and after Reset or Dispose.
            /// </summary>
            NativeMap.Iterator* _iterator;
            internal object _owner;
            int position = -1;
            public TColStd_MapOfAsciiStringEnum(NativeMap* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }
            #region Implementation of IEnumerator<TCollection_AsciiString>
            [return: MarshalAs(UnmanagedType.I1)]
            public virtual bool MoveNext()
            {
                var iter = _iterator;
                // First call: allocate 16 bytes with new, initialise them through apcg over the
                // map, and keep the block; each later call advances the existing block through
                // apch instead.
                if (null == iter)
                {
                    var tempIterator = (NativeMap.Iterator*)ExternalMethods.@new((nuint)16);
                    try
                    {
                        if (null != tempIterator)
                        {
                            var buffer = _mixinVector;
                            ExternalMethods.apcg((global::NCollection_BaseMap.Iterator*)tempIterator, (global::NCollection_BaseMap*)buffer);
                            _iterator = tempIterator;

                        }
                    }
                    catch
                    {
                        if (null != tempIterator)
                        {
                            ExternalMethods.delete((void*)tempIterator, (nuint)16);
                        }
                        throw;
                    }
                }
                else
                {
                    ExternalMethods.apch((global::NCollection_BaseMap.Iterator*)(iter));
                }

                // The int at byte 12 of the iterator block decides the result: nonzero makes
                // MoveNext return true.
                var result = 0 != *(int*)((byte*)_iterator + 12);
                GC.KeepAlive(this);
                return result;
            }
            public virtual void Reset()
            {
                // Freeing the block makes the next MoveNext take the allocation path again, so
                // enumeration restarts from a freshly initialised iterator.
                var iterator = _iterator;
                if (null != iterator)
                {
                    ExternalMethods.delete((void*)iterator, (nuint)16);
                }
                _iterator = null;
            }
            public virtual TCollection_AsciiString Current
            {
                get
                {
                    // Precondition: MoveNext must have returned true, since this dereferences
                    // _iterator. The string wrapper is created with ownership false, so disposing
                    // it leaves the map's element in place.
                    var result = new TCollection_AsciiString((global::TCollection_AsciiString*)ExternalMethods.bzss(_iterator), false);
                    GC.KeepAlive(this);
                    return result;
                }
            }
            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    // Builds the same kind of non-owning wrapper as the typed Current, for
                    // non-generic callers.
                    var result = new TCollection_AsciiString((global::TCollection_AsciiString*)ExternalMethods.bzss(_iterator), false);
                    GC.KeepAlive(this);
                    return result;
                }
            }
            #endregion
            /// <summary>
            /// Frees the iterator block and clears the pointer, so a second Dispose or a later Reset
            /// frees nothing.
            /// </summary>
            void _Destruct()
            {
                var iterator = _iterator;
                if (null != iterator)
                {
                    ExternalMethods.delete((void*)iterator, (nuint)16);
                }
                _iterator = null;
                GC.KeepAlive(this);
            }
            protected virtual void Dispose([MarshalAs(UnmanagedType.I1)]bool disposing)
            {
                // Only the disposing path frees the iterator block.
                if (disposing)
                {
                    _Destruct();
                }
            }
            /// <summary>
            /// foreach calls this when the loop ends or breaks, which frees the iterator block.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
                System.GC.KeepAlive(this);
            }
        }
    }
}
