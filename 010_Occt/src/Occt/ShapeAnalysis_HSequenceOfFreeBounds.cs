/*
 * Wraps a native handle-held sequence of free-bound data and exposes it through the
 * INCollection_Sequence interface. DownCast turns a native pointer into the most specific
 * registered .NET wrapper and falls back to this class. Each member reaches the native sequence
 * through the Transient pointer. Counts are read straight from memory, while reversing, swapping,
 * indexing and appending go through Module1 calls. Sequence and the enumerator reuse the same
 * native memory instead of copying it.
 */
using NativeHandles;
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class ShapeAnalysis_HSequenceOfFreeBounds : Standard_Transient, INCollection_Sequence<ShapeAnalysis_FreeBoundData>
    {
        public ShapeAnalysis_HSequenceOfFreeBounds(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Occt.Standard_Type type_descriptor
        {
            get
            {
                // The type descriptor comes from Module1.bkdf and is converted to its .NET wrapper
                // with _ToNET.
                return Module1._ToNET(Module1.bkdf());
            }
        }

        public static unsafe Occt.ShapeAnalysis_HSequenceOfFreeBounds DownCast(global::ShapeAnalysis_HSequenceOfFreeBounds* val)
        {
            if (val == null)
                return null;
            // Subclasses registered for this type in classTree get the first try. Each one's
            // public static DownCast is invoked by reflection with the pointer wrapped as an
            // IntPtr, and the first non-null result is returned, in the map's enumeration order.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(ShapeAnalysis_HSequenceOfFreeBounds)))
            {
                foreach (var item in Standard_Transient.classTree.subclassMap[typeof(ShapeAnalysis_HSequenceOfFreeBounds)])
                {
                    var obj = item.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, new object[]
                    {
                        new IntPtr(val)
                    });
                    if (obj != null) return (Occt.ShapeAnalysis_HSequenceOfFreeBounds)obj;
                }
            }
            // Reached when no subclass is registered or none returned a wrapper, so a plain
            // wrapper of this class is built.
            return new Occt.ShapeAnalysis_HSequenceOfFreeBounds(val);
        }

        public static unsafe Occt.ShapeAnalysis_HSequenceOfFreeBounds DownCast(IntPtr val)
        {
            void* ptr = val.ToPointer();
            // A non-null pointer is moved back 28 bytes before the typed DownCast; for example,
            // IntPtr 0x1000 becomes pointer 0x0FE4. A zero IntPtr goes down the null path and
            // returns null.
            if (ptr != null)
                return DownCast((global::ShapeAnalysis_HSequenceOfFreeBounds*)((IntPtr)ptr - 28));
            return DownCast((global::ShapeAnalysis_HSequenceOfFreeBounds*)null);
        }

        public unsafe void Append(global::Occt.ShapeAnalysis_SequenceOfFreeBounds theSequence)
        {
            // Transient is read before the null check on theSequence, so its getter runs even when
            // the argument is null.
            var transient = Transient;

            if (ReferenceEquals(theSequence, null)) throw new NullReferenceException();

            var sequence = theSequence.NativeInstance;
            // Module1.bkeb receives this object's Transient pointer, cast to a sequence pointer,
            // followed by the argument's native pointer.
            Module1.bkeb((global::ShapeAnalysis_SequenceOfFreeBounds*)transient, sequence);
            GC.KeepAlive(this);
        }

        public unsafe Occt.ShapeAnalysis_SequenceOfFreeBounds Sequence
        {
            get
            {
                // The wrapper shares the embedded sequence instead of copying it and does not
                // delete it when finalized.
                var _result = new global::Occt.ShapeAnalysis_SequenceOfFreeBounds((global::ShapeAnalysis_SequenceOfFreeBounds*)Transient, false); GC.KeepAlive(this);
                return _result;
            }
        }

        #region INCollection_Sequence<ShapeAnalysis_FreeBoundData>
        public virtual unsafe int Size
        {
            get
            {
                // Size, Length and Upper all read the same int stored 24 bytes past Transient.
                var _result = *(int*)((IntPtr)Transient + 24); GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual unsafe int Length
        {
            get
            {
                var _result = *(int*)((IntPtr)Transient + 24); GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True exactly when that stored count is zero.
                var _result = *(int*)((IntPtr)Transient + 24) == 0; GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual unsafe int Lower
        {
            get
            {
                // Transient is still read, so its getter runs. With Lower fixed at 1 and Upper
                // equal to Length, a three-element sequence spans indexes 1 to 3.
                var _ = Transient;
                GC.KeepAlive(this);
                return (int)(1);
            }
        }

        public virtual unsafe int Upper
        {
            get
            {
                var _result = *(int*)((IntPtr)Transient + 24); GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual unsafe void Reverse()
        {
            // Module1.bpwq receives Transient cast to the base-sequence pointer type.
            Module1.bpwq((global::NCollection_BaseSequence*)Transient);
            GC.KeepAlive(this);
        }

        public virtual unsafe void Exchange(int I, int J)
        {
            Module1.bpwr((global::NCollection_BaseSequence*)Transient, I, J);
            GC.KeepAlive(this);
        }

        public virtual unsafe ShapeAnalysis_FreeBoundData this[int theIndex]
        {
            get
            {
                // The index goes unchecked to Module1.cadj, and the native item it returns is
                // converted with _ToNET.
                var _result = Module1._ToNET(Module1.cadj((global::ShapeAnalysis_SequenceOfFreeBounds*)Transient, theIndex)); GC.KeepAlive(this);
                return _result;
            }
        }
        public virtual unsafe IEnumerator<ShapeAnalysis_FreeBoundData> GetEnumerator()
        {
            // The enumerator borrows the native sequence and references this handle, which keeps it
            // alive while the enumerator is in use.
            var _result = new global::Occt.ShapeAnalysis_SequenceOfFreeBounds.ShapeAnalysis_SequenceOfFreeBoundsEnum((global::ShapeAnalysis_SequenceOfFreeBounds*)Transient) { _owner = this }; GC.KeepAlive(this);
            return _result;
        }
        public virtual System.Collections.IEnumerator GetEnumerator1()
        {
            // Both non-generic enumerator paths end in the generic GetEnumerator, so overriding
            // that one method changes all three.
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
        #endregion INCollection_Sequence<ShapeAnalysis_FreeBoundData>
    }
}
