/*
 * Presents a native sequence of TopoDS_Shape through INCollection_Sequence. Each member
 * reinterprets the Transient pointer as a NativeSequence and then either calls a Module1 routine
 * or reads the element count stored at byte offset 24. Size, Length and Upper all return that
 * count and Lower is fixed at 1, so indices run from 1 to the count. Sequence and the enumerator
 * are built over this same native pointer, and GC.KeepAlive after each access keeps the wrapper
 * reachable until the native work is done.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Occt;

namespace Occt
{
    public partial class TopTools_HSequenceOfShape :
        Standard_Transient, INCollection_Sequence<TopoDS_Shape>
    {
        public TopTools_HSequenceOfShape(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        unsafe public static new Standard_Type type_descriptor => Module1._ToNET(Module1.bkcr());

        unsafe public static new TopTools_HSequenceOfShape
                DownCast(System.IntPtr val)
        {
            // The IntPtr is moved back 28 bytes before it is treated as the object pointer; for
            // example, 0x1000 becomes 0xFE4. A zero IntPtr is left null so that the subtraction
            // cannot produce a non-null pointer.
            void* ptr = (void*)(val);
            byte* intPtr = null;
            if (ptr != null) {
                intPtr = (byte*)(ptr) - 28;
            }
            return DownCast((global::TopTools_HSequenceOfShape*)(intPtr));
        }

        unsafe public static new TopTools_HSequenceOfShape
                DownCast(global::TopTools_HSequenceOfShape* val)
        {
            if (val == null) {
                return null;
            }
            Type tp = (typeof(TopTools_HSequenceOfShape));
            if (Standard_Transient.classTree.subclassMap.ContainsKey(tp)) {
                // Registered subclasses are probed by reflection in map order, and the first
                // non-null DownCast result is returned.
                foreach (var subtype in Standard_Transient.classTree.subclassMap[tp]) {
                    object[] args = new object[1];
                    IntPtr intPtr = (IntPtr)(val);
                    args[0] = intPtr;
                    object destReturn = subtype.InvokeMember("DownCast", BindingFlags.Public |
                                                BindingFlags.Static | BindingFlags.InvokeMethod, null,
                                null, args);
                    if (destReturn != null) {
                        return (TopTools_HSequenceOfShape)destReturn;
                    }
                }
            }
            return new TopTools_HSequenceOfShape(val);
        }



        unsafe public virtual void Append(TopoDS_Shape
                    theItem)
        {
            global::TopTools_HSequenceOfShape* _Transient = Transient;
            global::TopoDS_Shape* _addr_theHSeq = Module1._ToCPP(theItem);
            // The converted item is appended through awhj, and no null check is made here.
            Module1.awhj((NativeSequence*)(_Transient), _addr_theHSeq);
            GC.KeepAlive(this);
        }

        unsafe public void Append(
                TopTools_SequenceOfShape theSequence)
        {
            global::TopTools_HSequenceOfShape* _Transient = Transient;
            if (object.ReferenceEquals(theSequence, null))
            {
                throw new System.NullReferenceException();
            }
            // Only the sequence overload rejects null, and it then passes the argument's native
            // sequence pointer to the named append routine.
            NativeSequence* i = theSequence.NativeInstance;
            Module1.TopTools_HSequenceOfShape_AppendSequence((NativeSequence*)(_Transient), i);
            GC.KeepAlive(this);
        }

        public unsafe TopTools_SequenceOfShape Sequence
        {
            get
            {
                NativeSequence* ii = (NativeSequence*)(Transient);
                // The returned TopTools_SequenceOfShape is built over this object's own native
                // pointer with false, so work done through it touches the same native memory.
                TopTools_SequenceOfShape result =
                            new TopTools_SequenceOfShape(ii, false);
                GC.KeepAlive(this);
                return result;
            }
        }

        public virtual unsafe int Size
        {
            get
            {
                NativeSequence* ii = (NativeSequence*)(Transient);
                // The element count is an int at offset 24 of the native sequence; Length, IsEmpty
                // and Upper read the same field.
                int result = *(int*)((ulong)ii + 24UL);
                GC.KeepAlive(this);
                return result;
            }
        }

        public virtual unsafe int Length
        {
            get
            {
                NativeSequence* ii = (NativeSequence*)(Transient);
                int result = *(int*)((ulong)ii + 24UL);
                GC.KeepAlive(this);
                return result;
            }
        }

        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                NativeSequence* ii = (NativeSequence*)(Transient);
                bool result = (*(int*)((ulong)ii + 24UL) == 0);
                GC.KeepAlive(this);
                return result;
            }
        }

        public virtual unsafe int Lower
        {
            get
            {
                NativeSequence* ii = (NativeSequence*)(Transient);
                GC.KeepAlive(this);
                // Lower is the constant 1 whatever the contents are, so for an empty sequence
                // Lower (1) is greater than Upper (0).
                return 1;
            }
        }

        public virtual unsafe int Upper
        {
            get
            {
                NativeSequence* ii = (NativeSequence*)(Transient);
                int result = *(int*)((ulong)ii + 24UL);
                GC.KeepAlive(this);
                return result;
            }
        }

        unsafe public virtual void Reverse()
        {
            Module1.bpwq((global::NCollection_BaseSequence*)(Transient));
            GC.KeepAlive(this);
        }

        unsafe public virtual void Exchange(int I, int J)
        {
            Module1.bpwr((global::NCollection_BaseSequence*)(Transient), I, J);
            GC.KeepAlive(this);
        }

        unsafe public virtual void Prepend(TopoDS_Shape
                    theItem)
        {
            global::TopTools_HSequenceOfShape* _Transient = Transient;
            global::TopoDS_Shape* _addr_theHSeq = Module1._ToCPP(theItem);
            Module1.awhi((NativeSequence*)(_Transient), _addr_theHSeq);
            GC.KeepAlive(this);
        }

        unsafe public virtual void InsertBefore(int theIndex,
                TopoDS_Shape theItem)
        {
            global::TopTools_HSequenceOfShape* _Transient = Transient;
            global::TopoDS_Shape* _addr_theOne = Module1._ToCPP(theItem);
            // InsertBefore subtracts one and InsertAfter does not, so InsertBefore(3, s) makes the
            // same bsyr call as InsertAfter(2, s).
            Module1.bsyr((NativeSequence*)(_Transient), (theIndex-1), _addr_theOne);
            GC.KeepAlive(this);
        }

        unsafe public virtual void InsertAfter(int theIndex,
                TopoDS_Shape theItem)
        {
            global::TopTools_HSequenceOfShape* _Transient = Transient;
            global::TopoDS_Shape* _addr_theOne = Module1._ToCPP(theItem);
            Module1.bsyr((NativeSequence*)(_Transient), theIndex, _addr_theOne);
            GC.KeepAlive(this);
        }

        public virtual unsafe TopoDS_Shape this[int theIndex]
        {
            get
            {
                // The getter reads through bsyq and wraps the result with false passed to _ToNET.
                TopoDS_Shape result = Module1._ToNET(Module1.bsyq((NativeSequence*)(Transient),
                                theIndex), false);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::TopTools_HSequenceOfShape* _Transient = Transient;
                global::TopoDS_Shape* _addr_item = Module1._ToCPP(value);
                // The setter uses bsys, not the getter's bsyq, to get the slot at theIndex. It
                // hands that slot and the converted value to aqmb, the same routine FreeBound's
                // setter uses to assign a shape.
                Module1.aqmb((global::TopoDS_Shape*)(Module1.bsys((NativeSequence*)(_Transient), theIndex)),
                        _addr_item);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The enumerator walks the live native sequence and keeps this object alive; it relies on
        /// the sequence staying unchanged while enumeration runs.
        /// </summary>
        public virtual unsafe IEnumerator<TopoDS_Shape> GetEnumerator()
        {
            TopTools_SequenceOfShape.TopTools_SequenceOfShapeEnum _return
                        = new TopTools_SequenceOfShape.TopTools_SequenceOfShapeEnum(
                            (NativeSequence*)(Transient)) { _owner = this };
            GC.KeepAlive(this);
            return _return;
        }

        public virtual IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// The non-generic interface method goes through GetEnumerator1 to the typed enumerator, so
        /// both forms of enumeration share one implementation.
        /// </summary>
        IEnumerator
                System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
    }
}
