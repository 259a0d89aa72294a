/*
 * Wraps a native transient array of B-spline curve handles and gives it the same array interface
 * as TColGeom_Array1OfBSplineCurve. It does this by reinterpreting the wrapper's Transient pointer
 * as that plain array's native layout. Header fields are read at the same offsets: 4 for Lower, 8
 * for the count, 12 for the data pointer and 16 for the flag. Indexing and resizing call the same
 * Module1.bwje and Module1.bwjc. DownCast turns a raw pointer into a registered subclass wrapper
 * when one accepts it, falling back to this class, and most members are virtual so subclasses can
 * replace them.
 */
namespace Occt
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    using Occt;
    using NativeHandles;

    /// <summary>
    /// 数组，大小在构造时定义
    /// </summary>
    public partial class TColGeom_HArray1OfBSplineCurve : Standard_Transient, INCollection_Array1<global::Occt.Geom_BSplineCurve>
    {
        /// <summary>
        /// Forwards the init mode to the Standard_Transient constructor and does nothing else.
        /// </summary>
        public TColGeom_HArray1OfBSplineCurve(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Static, so it needs no instance; each read calls Module1.bclj and wraps the result with
        /// Module1._ToNET.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                Standard_Type _result = Module1._ToNET(Module1.bclj());
                return _result;
            }
        }

        public static unsafe TColGeom_HArray1OfBSplineCurve DownCast(global::TColGeom_HArray1OfBSplineCurve* val)
        {
            // A null pointer yields null without consulting the subclass registry.
            if (val == null)
            {
                return null;
            }
            else
            {
                System.Type selfType = typeof(TColGeom_HArray1OfBSplineCurve);
                // Subclasses registered for this type in Standard_Transient.classTree.subclassMap
                // are tried in list order, and the first whose public static DownCast returns
                // non-null wins.
                if (Standard_Transient.classTree.subclassMap.ContainsKey(selfType))
                {
                    List<System.Type>.Enumerator enumerator = Standard_Transient.classTree.subclassMap[selfType].GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        System.Type type = enumerator.Current;

                        object[] param = new object[1];

                        // Pointer types cannot be boxed into an object array, so the address is
                        // wrapped in an IntPtr for the reflective call.
                        IntPtr ptr = new IntPtr(val);
                        param[0] = ptr;
                        object result = type.InvokeMember("DownCast", System.Reflection.BindingFlags.Static |
                                                    System.Reflection.BindingFlags.Public |
                                                    System.Reflection.BindingFlags.InvokeMethod, null, null, param);
                        if (result != null)
                        {
                            // The result is cast to this class, so a registered subclass must
                            // derive from it or the cast throws InvalidCastException.
                            return (TColGeom_HArray1OfBSplineCurve)result;
                        }
                    }
                }

                // No registered subclass returned a wrapper, so the pointer is wrapped directly as
                // this class.
                return new TColGeom_HArray1OfBSplineCurve(val);
            }
        }

        /// <summary>
        /// Steps the address back by 20 bytes before calling the pointer overload, so an address A
        /// becomes A - 20; a zero address stays null, so the null case of that overload still
        /// applies.
        /// </summary>
        public static unsafe TColGeom_HArray1OfBSplineCurve DownCast(IntPtr val)
        {
            void* val2 = val.ToPointer();

            global::TColGeom_HArray1OfBSplineCurve* valPointer;
            if (val2 != null)
            {
                valPointer = (global::TColGeom_HArray1OfBSplineCurve*)((byte*)val2 - 20);
            }
            else
            {
                valPointer = null;
            }

            return DownCast(valPointer);
        }

        /// <summary>
        /// Returns a new plain-array wrapper over the same native memory as Transient, with false
        /// as its second argument. No elements are copied, and the view relies on this object
        /// staying alive.
        /// </summary>
        public unsafe  global::Occt.TColGeom_Array1OfBSplineCurve  Array1
        {
            get
            {
                var _result = new global::Occt.TColGeom_Array1OfBSplineCurve((NativeArray1OfBSplineCurve*)this.Transient, false);
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Reinterprets Transient as the plain array's layout and reads the 32-bit count at offset
        /// 8; Length reads the same field, so the two always agree.
        /// </summary>
        public virtual unsafe int Size
        {
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = (NativeArray1OfBSplineCurve*)this.Transient;
                int _result = *(int*)((byte*)instancePtr + 8);
                GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual unsafe int Length
        {
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = (NativeArray1OfBSplineCurve*)this.Transient;
                int _result = *(int*)((byte*)instancePtr + 8);
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// True only when the count at offset 8 is zero.
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = (NativeArray1OfBSplineCurve*)this.Transient;
                bool _result = (*(int*)((byte*)instancePtr + 8)) == 0;
                GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual unsafe int Lower
        {
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = (NativeArray1OfBSplineCurve*)this.Transient;
                int _result = *(int*)((byte*)instancePtr + 4);
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Lower at offset 4 plus the count minus one; Lower 0 with count 4 gives 3.
        /// </summary>
        public virtual unsafe int Upper
        {
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = (NativeArray1OfBSplineCurve*)this.Transient;
                int _result = (*(int*)((byte*)instancePtr + 4) + *(int*)((byte*)instancePtr + 8)) - 1;
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Any non-zero byte at offset 16 reads as true.
        /// </summary>
        public virtual unsafe bool IsDeletable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = (NativeArray1OfBSplineCurve*)this.Transient;
                bool _result = *(byte*)((byte*)instancePtr + 16) != 0;
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Dereferences the data pointer at offset 12 and takes the first slot's first word as the
        /// curve pointer, so it assumes a non-empty array.
        /// </summary>
        public virtual unsafe Geom_BSplineCurve First
        {
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = (NativeArray1OfBSplineCurve*)this.Transient;
                Geom_BSplineCurve _result = Module1._ToNET((global::Geom_BSplineCurve*)*(int*)(*(int*)((byte*)instancePtr + 12)));
                GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual unsafe Geom_BSplineCurve Last
        {
            get
            {
                NativeArray1OfBSplineCurve* instancePtr = (NativeArray1OfBSplineCurve*)this.Transient;

                // Reads the slot at data + count * 4 - 4; with count 1 that is the first slot, the
                // same one First reads.
                Geom_BSplineCurve _result = Module1._ToNET((global::Geom_BSplineCurve*)*(int*)(*(int*)((byte*)instancePtr + 8) * 4 + *(int*)((byte*)instancePtr + 12) - 4));

                GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual unsafe Geom_BSplineCurve this [int theIndex]
        {
            get
            {
                // Convert arguments to native values.
                NativeArray1OfBSplineCurve* instancePtr = (NativeArray1OfBSplineCurve*)this.Transient;
                // The index is forwarded unchanged to Module1.bwje, the same call the plain
                // array's indexer makes.
                Geom_BSplineCurve _result = Module1._ToNET(Module1.bwje(instancePtr, theIndex));
                GC.KeepAlive(this);
                return _result;
            }
        }

        public virtual unsafe void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
        {
            // Convert arguments to native values.
            NativeArray1OfBSplineCurve* instancePtr = (NativeArray1OfBSplineCurve*)this.Transient;
            // Forwards the bounds and the copy flag to Module1.bwjc; every property re-reads the
            // header, so nothing here is cached.
            Module1.bwjc(instancePtr, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }

        public virtual System.Collections.Generic.IEnumerator<Geom_BSplineCurve> GetEnumerator()
        {
            // Builds the enumerator over this wrapper itself, not over the Array1 view.
            return new Occt.NCollection_Array1Enum<Geom_BSplineCurve>(this);
        }

        public virtual System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// The explicit IEnumerable implementation routes through the virtual GetEnumerator1, so a
        /// subclass override of either virtual method also changes untyped enumeration.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
    }
}
