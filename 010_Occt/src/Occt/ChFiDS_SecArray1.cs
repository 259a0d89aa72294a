/*
 * Two views of a native array of circular sections: ChFiDS_SecArray1 holds a NativeArray1Handle
 * pointer directly, and ChFiDS_SecHArray1 is a Standard_Transient whose Transient pointer is read
 * with the same layout. Both read the bounds straight from memory: Lower is the int at offset 4,
 * the item count is the int at offset 8, the element data pointer is at offset 12, and the
 * deletable flag is the byte at offset 16. Indexed reads, writes and Resize go through Module1
 * calls instead. Every element comes back as a non-owning ChFiDS_CircSection wrapper that points
 * into the array, so it must not be used after the array is released or after a Resize that
 * deallocates items.
 */
using NativeHandles;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Occt;




namespace Occt {
    #region Class ChFiDS_SecArray1
    public sealed unsafe partial class ChFiDS_SecArray1 : NativeArray1Wrapper, INCollection_Array1<Occt.ChFiDS_CircSection>
    {
        /// <summary>
        /// A zero IntPtr gives null; no wrapper is created and ownership does not change.
        /// </summary>
        static public new NativeArray1Handle* To(IntPtr instancePtr)
            {
                    return (instancePtr != System.IntPtr.Zero) ? (NativeArray1Handle*) instancePtr.ToPointer() : null;
            }

        /// <summary>
        /// A zero IntPtr gives a null wrapper rather than a wrapper around a null pointer.
        /// </summary>
        static public new ChFiDS_SecArray1 Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
            {
                    return (instance != System.IntPtr.Zero)
                        ? new ChFiDS_SecArray1((NativeArray1Handle*) instance.ToPointer(), deleteOnFinalize) : null;
            }

        /// <summary>
        /// Uses the one-argument constructor, so ownership follows that constructor's default.
        /// </summary>
        static public new ChFiDS_SecArray1 Cast(IntPtr instance)
            {
                    return (instance != System.IntPtr.Zero) ? new ChFiDS_SecArray1((NativeArray1Handle*) instance.ToPointer()) : null;
            }

            /// <summary>
            /// Gives a wrapper that shares the underlying C++ object and does not own it.
            /// </summary>
            public sealed override object Clone()
            {
                return new ChFiDS_SecArray1 ((global::NativeArray1Handle*)NativeInstance, false);
            }


            #region INCollection_Array1 implementation
            ///<summary>Number of items<summary>
            public int Size
            {
                get
                {
                        // Reads the item count straight from the int at offset 8 of the native
                        // array; Length below reads the same field.
                        var __ret = *(int*)((byte*)this.NativeInstance + 8);
                        GC.KeepAlive(this);
                        return __ret;
                }
            }

            public int Length
            {
                get
                {
                        var __ret = *(int*)((byte*)this.NativeInstance + 8);
                        GC.KeepAlive(this);
                        return __ret;
                }
            }

            ///<summary>Empty query<summary>
            public bool IsEmpty
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                        // Tests only the count; Lower plays no part, so an array with Lower 5 and
                        // count 0 is still empty.
                        var __ret = *(int*)((byte*)this.NativeInstance + 8) == 0;
                        GC.KeepAlive(this);
                        return __ret;
                }
            }

            public int Lower
            {
                get
                {
                        // Lower is the int at offset 4, so the first valid index can be any value,
                        // not only 0.
                        var __ret = *(int*)((byte*)this.NativeInstance + 4);
                        GC.KeepAlive(this);
                        return __ret;
                }
            }

            public int Upper
            {
                get
                {
                        // Upper is Lower plus count minus 1. For example, Lower 1 with count 5
                        // gives 5, and Lower 1 with count 0 gives 0, so Upper below Lower means
                        // the array is empty.
                        var __ret = (*(int*)((byte*) NativeInstance + 4) + *(int*)((byte*) NativeInstance + 8)) - 1;
                        GC.KeepAlive(this);
                        return __ret;
                }
            }

            public bool IsDeletable
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                        // Any nonzero byte at offset 16 counts as true.
                        var __ret = *((byte*)this.NativeInstance + 16) != 0;
                        GC.KeepAlive(this);
                        return __ret;
                }
            }

            public Occt.ChFiDS_CircSection First
            {
                get
                {
                        // Reads the element data pointer at offset 12 and wraps it without
                        // ownership, so disposing the result never frees array storage.
                        var __ret = new Occt.ChFiDS_CircSection(*(global::ChFiDS_CircSection**)((byte*) this.NativeInstance + 12), false);
                        GC.KeepAlive(this);
                        return __ret;
                }
            }

            public Occt.ChFiDS_CircSection Last
            {
                get
                {
                        var __data = *(byte**)((byte*) NativeInstance + 12);
                        // Steps from the data pointer past count minus 1 elements of 168 bytes
                        // each. For example, a count of 3 gives data + 336.
                        var __ret = new Occt.ChFiDS_CircSection((global::ChFiDS_CircSection*)((__data + *(int*)((byte*) NativeInstance + 8) * 168) - 168), false);
                        GC.KeepAlive(this);
                        return __ret;
                }
            }

            public Occt.ChFiDS_CircSection this[int theIndex]
            {
                get
                {
                    // Module1.bszd resolves the index to an element pointer; the returned wrapper
                    // does not own that element.
                    var __ret = new Occt.ChFiDS_CircSection(Module1.bszd(NativeInstance, ((int) theIndex)), false);
                    GC.KeepAlive(this);
                    return __ret;
                }

                set
                {
                    // A null value throws before any native call, so the array is left unchanged.
                    if (object.ReferenceEquals(value, null))
                    {
                        throw new System.NullReferenceException();
                    }
                    var __arg1 = value.NativeInstance;
                    // Only the value's native pointer is passed to the array; the value wrapper
                    // keeps its own ownership.
                    Module1.bszc(NativeInstance, ((int) theIndex), __arg1);
                    GC.KeepAlive(this);
                }
            }


            /// <summary>Variable size<summary>
            /// Size change (also, possible items deallocation)
            /// </summary>
            public void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
            {
                    // The bounds and copy flag are passed unchanged to Module1.bszb, and the
                    // native code decides whether existing items are kept or freed.
                    Module1.bszb(NativeInstance, ((int) theLower), ((int) theUpper), ((bool) theToCopyData));
                    GC.KeepAlive(this);
            }


        #region System.Collections implementation
        public IEnumerator<Occt.ChFiDS_CircSection> GetEnumerator()
            {
                // Enumeration goes through NCollection_Array1Enum over this INCollection_Array1
                // view.
                return new NCollection_Array1Enum<Occt.ChFiDS_CircSection>(this);
            }

        public IEnumerator GetEnumerator1()
            {
                return GetEnumerator();
            }

        /// <summary>
        /// The non-generic interface path goes through GetEnumerator1 to the generic enumerator, so
        /// all three give the same sequence.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator1();
            }
        #endregion

        #endregion
    }
    #endregion
    #region Class ChFiDS_SecHArray1
    public unsafe partial class ChFiDS_SecHArray1 : Standard_Transient, INCollection_Array1<Occt.ChFiDS_CircSection>
    {
        /// <summary>
        /// Passes the init mode to Standard_Transient without supplying a native pointer.
        /// </summary>
        public ChFiDS_SecHArray1(NativeInit.InitMode init) : base(init){}

        /// <summary>
        /// Converts the native type descriptor returned by Module1.awhx into a .NET Standard_Type.
        /// </summary>
        public static new Standard_Type type_descriptor { get { return Module1._ToNET(Module1.awhx()); } }

        public static new ChFiDS_SecHArray1 DownCast(global::ChFiDS_SecHArray1* val)
        {
            // We use InvokeMember with the "DownCast" mechanism here to support downcast polymorphism.
            if (val == null)
                return null;
            // If subclasses are registered in classTree, each one's public static DownCast(IntPtr)
            // is called by reflection in map order, and the first non-null result wins. If there
            // are none, or all return null, a plain ChFiDS_SecHArray1 is built.
            if (ChFiDS_SecHArray1.classTree.subclassMap.ContainsKey(typeof(ChFiDS_SecHArray1)))
            {
                foreach (Type type in ChFiDS_SecHArray1.classTree.subclassMap[typeof(ChFiDS_SecHArray1)])
                {
                    object downCast = type.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { (IntPtr) val });
                    if (downCast != null)
                        return (ChFiDS_SecHArray1) downCast;
                }
            }
            return new ChFiDS_SecHArray1(val);
        }

        public static new ChFiDS_SecHArray1 DownCast(IntPtr val)
        {
            void* __ptr = val.ToPointer();
            // A non-null pointer is moved back 20 bytes before the typed overload runs, while zero
            // stays null and yields a null result. The subclass calls above receive the typed
            // pointer after this adjustment.
            return ChFiDS_SecHArray1.DownCast((global::ChFiDS_SecHArray1*) (__ptr != null ? (byte*) __ptr - 20 : null));
        }

        #region INCollection_Array1 implementation
        ///<summary>Direct access to the array<summary>
        unsafe public Occt.ChFiDS_SecArray1 Array1
        {
            get
            {
                // Reads the Transient pointer as an array handle with ownership off, so the
                // returned view shares this object's storage and must not outlive it.
                var __ret = new Occt.ChFiDS_SecArray1(((NativeArray1Handle*) this.Transient), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        ///<summary>Number of items<summary>
        virtual public int Size
        {
            get
            {
                // The same offsets as in ChFiDS_SecArray1 are read, but from the Transient
                // pointer.
                var __ret = *(int*)((byte*)this.Transient + 8);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        virtual public int Length
        {
            get
            {
                var __ret = *(int*)((byte*)this.Transient + 8);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        ///<summary>Empty query<summary>
        virtual public bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var __ret = *(int*)((byte*)this.Transient + 8) == 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        virtual public int Lower
        {
            get
            {
                var __ret = *(int*)((byte*)this.Transient + 4);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        virtual public int Upper
        {
            get
            {
                // Computed as in ChFiDS_SecArray1: Lower 3 with count 4 gives Upper 6.
                var __ret = (*(int*)((byte*) Transient + 4) + *(int*)((byte*) Transient + 8)) - 1;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        virtual public bool IsDeletable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var __ret = *((byte*)this.Transient + 16) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        virtual public Occt.ChFiDS_CircSection First
        {
            get
            {
                var __ret = new Occt.ChFiDS_CircSection(*(global::ChFiDS_CircSection**)((byte*) this.Transient + 12), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        virtual public Occt.ChFiDS_CircSection Last
        {
            get
            {
                var __data = *(byte**)((byte*) Transient + 12);
                // The same calculation as in ChFiDS_SecArray1: the data pointer at offset 12 plus
                // (count − 1) × 168 bytes.
                var __ret = new Occt.ChFiDS_CircSection((global::ChFiDS_CircSection*)((__data + *(int*)((byte*) Transient + 8) * 168) - 168), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        virtual public Occt.ChFiDS_CircSection this[int theIndex]
        {
            get
            {
                // Transient is cast to the array handle type so that the shared Module1.bszd
                // accessor can be used.
                var __ret = new Occt.ChFiDS_CircSection(Module1.bszd((NativeArray1Handle*) Transient, ((int) theIndex)), false);
                GC.KeepAlive(this);
                return __ret;
            }

            set
            {
                // A null value throws before the native call, just as in ChFiDS_SecArray1.
                if (object.ReferenceEquals(value, null))
                {
                    throw new System.NullReferenceException();
                }
                var __arg1 = value.NativeInstance;
                Module1.bszc((NativeArray1Handle*) Transient, ((int) theIndex), __arg1);
                GC.KeepAlive(this);
            }
        }

        /// <summary>Size change (also, possible items deallocation)<summary>
        virtual public void Resize(int theLower, int theUpper, [MarshalAs(UnmanagedType.U1)] bool theToCopyData)
        {
                // Resizes the array behind this transient in place, so views obtained earlier from
                // Array1, First, Last or the indexer see the new layout.
                Module1.bszb((NativeArray1Handle*) Transient, ((int) theLower), ((int) theUpper), ((bool) theToCopyData));
                GC.KeepAlive(this);
        }

        #region System.Collections implementation
        /// <summary>
        /// Virtual so that subclasses can replace enumeration; the default walks this object
        /// through NCollection_Array1Enum.
        /// </summary>
        virtual public System.Collections.Generic.IEnumerator<Occt.ChFiDS_CircSection> GetEnumerator()
            {
                return new NCollection_Array1Enum<Occt.ChFiDS_CircSection>(this);
            }

        virtual public System.Collections.IEnumerator GetEnumerator1()
            {
                return GetEnumerator();
            }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator1();
            }
        #endregion

        #endregion
    }
    #endregion
}
