/*
 * Presents a native sequence of 2D points as a managed, one-based collection. The item count is
 * read directly from byte 24 of the native handle and backs Size, Length, Upper and IsEmpty. Edits
 * and indexing go through Module1 exports, and InsertBefore is expressed as an index shift of the
 * call InsertAfter uses. Enumeration hands out a nested enumerator that holds the native handle, a
 * native iterator pointer, and a reference back to the sequence.
 */
using System;
using Occt;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public sealed unsafe partial class TColgp_SequenceOfPnt2d : NCollection_BaseSequence, INCollection_Sequence<gp_Pnt2d>
    {
        public static NativeSequenceHandle* ToNativePointer(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return ((NativeSequenceHandle*)instancePtr.ToPointer());
        }

        public new static TColgp_SequenceOfPnt2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new TColgp_SequenceOfPnt2d((NativeSequenceHandle*)instance.ToPointer(), deleteOnFinalize);
            }
        }

        public new static TColgp_SequenceOfPnt2d Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new TColgp_SequenceOfPnt2d((NativeSequenceHandle*)instance.ToPointer());
            }
        }

        /// <summary>
        /// The clone wraps the same native handle and passes false for the ownership flag that Cast
        /// forwards, so both objects refer to one native sequence.
        /// </summary>
        public override Object Clone()
        {
            return new TColgp_SequenceOfPnt2d(NativeInstance, false);
        }

        public int Size
        {
            get
            {
                // Size, Length and Upper all return the int at byte 24, so for a three-point
                // sequence each is 3.
                int __ret = *(int*)((byte*)NativeInstance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public int Length
        {
            get
            {
                int __ret = *(int*)((byte*)NativeInstance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public bool IsEmpty
        {
            get
            {
                bool __ret = 0 == *(int*)((byte*)NativeInstance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public int Lower
        {
            get
            {
                // Lower is always 1, so valid indices run from 1 to Upper. An empty sequence has
                // Lower 1 and Upper 0.
                NativeSequenceHandle* __nativeThis = NativeInstance;
                int __ret = 1;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public int Upper
        {
            get
            {
                int __ret = *(int*)((byte*)NativeInstance + 24);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public void Reverse()
        {
            NativeSequenceHandle* __nativeThis = NativeInstance;
            Occt.Module1.bpwq((global::NCollection_BaseSequence*)__nativeThis);
            GC.KeepAlive(this);
        }

        public void Exchange(int I, int J)
        {
            NativeSequenceHandle* __nativeThis = NativeInstance;
            Occt.Module1.bpwr((global::NCollection_BaseSequence*)__nativeThis, I, J);
            GC.KeepAlive(this);
        }

        public void Append(Occt.gp_Pnt2d theItem)
        {
            NativeSequenceHandle* __nativeThis = NativeInstance;
            global::gp_Pnt2d* __nativeTheItem = Occt.Module1._ToCPP(theItem);
            Occt.Module1.bjya(__nativeThis, __nativeTheItem);
            GC.KeepAlive(this);
        }

        public void Prepend(Occt.gp_Pnt2d theItem)
        {
            NativeSequenceHandle* __nativeThis = NativeInstance;
            global::gp_Pnt2d* __nativeTheItem = Occt.Module1._ToCPP(theItem);
            Occt.Module1.bjxz(__nativeThis, __nativeTheItem);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// InsertBefore passes theIndex - 1 to bzys, while InsertAfter passes theIndex.
        /// InsertBefore(3, p) and InsertAfter(2, p) therefore make the same call, and
        /// InsertBefore(1, p) passes 0.
        /// </summary>
        public void InsertBefore(int theIndex, Occt.gp_Pnt2d theItem)
        {
            NativeSequenceHandle* __nativeThis = NativeInstance;
            global::gp_Pnt2d* __nativeTheItem = Occt.Module1._ToCPP(theItem);
            Occt.Module1.bzys(__nativeThis, theIndex - 1, __nativeTheItem);
            GC.KeepAlive(this);
        }

        public void InsertAfter(int theIndex, Occt.gp_Pnt2d theItem)
        {
            NativeSequenceHandle* __nativeThis = NativeInstance;
            global::gp_Pnt2d* __nativeTheItem = Occt.Module1._ToCPP(theItem);
            Occt.Module1.bzys(__nativeThis, theIndex, __nativeTheItem);
            GC.KeepAlive(this);
        }

        public gp_Pnt2d this[int theIndex]
        {
            get
            {
                // theIndex goes to bzyr unchanged, with no bounds check on the managed side. The
                // point is wrapped with the same false flag used by the enumerator's Current.
                gp_Pnt2d __ret = Occt.Module1._ToNET(Occt.Module1.bzyr(NativeInstance, theIndex), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public new System.Collections.Generic.IEnumerator<gp_Pnt2d> GetEnumerator()
        {
            // _owner keeps a reference to this sequence inside the enumerator, alongside the raw
            // handle it was given.
            return new TColgp_SequenceOfPnt2dEnum(NativeInstance) { _owner = this };
        }

        public System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
        public partial class TColgp_SequenceOfPnt2dEnum : System.Collections.Generic.IEnumerator<gp_Pnt2d>
        {
            /// <summary>
            /// The iterator starts as null and is released with Module1.delete, using size 8, by
            /// Reset and by Dispose.
            /// </summary>
            private NativeSequenceHandle.Iterator* _iterator;
            internal object _owner;
            private NativeSequenceHandle* _mixinVector;
            private int position = -1;

            public TColgp_SequenceOfPnt2dEnum(NativeSequenceHandle* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
            }

            /// <summary>
            /// After the delete, the pointer is set to null, so repeated Reset or Dispose calls do
            /// not delete it twice.
            /// </summary>
            public virtual void Reset()
            {
                if (_iterator != null)
                {
                    void* ptr = _iterator;
                    Occt.Module1.delete(ptr, 8U);
                }
                _iterator = null;
            }

            public virtual gp_Pnt2d Current
            {
                get
                {
                    // The point is taken from byte 8 of the node that the iterator's item field
                    // points to. It is not copied out of the sequence.
                    gp_Pnt2d __ret = Occt.Module1._ToNET((global::gp_Pnt2d*)((byte*)_iterator->item + 8), false);
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    gp_Pnt2d __ret = Occt.Module1._ToNET((global::gp_Pnt2d*)((byte*)_iterator->item + 8), false);
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            private void _DisposeImpl()
            {
                if (_iterator != null)
                {
                    void* ptr = _iterator;
                    Occt.Module1.delete(ptr, 8U);
                }
                _iterator = null;
                GC.KeepAlive(this);
            }

            /// <summary>
            /// Only an explicit Dispose call releases the iterator. With disposing set to false,
            /// nothing is freed.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
            {
                if (disposing)
                    _DisposeImpl();
            }
            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    };

}
