/*
 * Wraps a native hash set of transient objects for .NET. The map data begins 8 bytes into the
 * native object. Every member therefore either reads fields at fixed offsets from Transient + 8
 * (bucket count at +16, element count at +20) or passes that base address, along with the same
 * base of another wrapper, to a Module1 entry point for the set operations. Enumeration lazily
 * allocates a 16-byte native iterator on the first MoveNext, advances it on later calls, and frees
 * it on Reset or Dispose. The enumerator also holds the map wrapper, so the native map outlives
 * the walk.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public sealed partial class Graphic3d_NMapOfTransient : Standard_Transient, INCollection_Map<global::Occt.Standard_Transient>
    {
        public unsafe Graphic3d_NMapOfTransient(NativeObject* instance) : base((global::Standard_Transient*) instance) { }

        public Graphic3d_NMapOfTransient(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new static unsafe global::Occt.Standard_Type type_descriptor
        {
            get { return global::Occt.Module1._ToNET(global::Occt.Module1.bppb()); }
        }

        /// <summary>
        /// Uses the same subclass-probing scheme as the other wrappers: a null pointer returns
        /// null. Otherwise registered subclasses' DownCast(IntPtr) methods are tried through
        /// reflection in list order, the first non-null result is returned, and a plain
        /// Graphic3d_NMapOfTransient is the fallback.
        /// </summary>
        public new static unsafe global::Occt.Graphic3d_NMapOfTransient DownCast(NativeObject* val)
        {
            if (val == null)
            {
                return null;
            }

            object resultObj;
            object[] paramObs;
            Type sType = typeof(Graphic3d_NMapOfTransient);
            if (classTree.subclassMap.ContainsKey(sType))
            {
                foreach (Type t in classTree.subclassMap[sType])
                {
                    paramObs = new object[1];
                    IntPtr tempVal773829280 = new IntPtr(val);
                    paramObs[0] = tempVal773829280;
                    resultObj = t.InvokeMember("DownCast",
                        (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod |
                         System.Reflection.BindingFlags.Public), null, null,
                        paramObs);
                    if (resultObj != null)
                    {
                        return (Graphic3d_NMapOfTransient) resultObj;
                    }
                }
            }

            return new Graphic3d_NMapOfTransient(val);
        }


        /// <summary>
        /// A zero IntPtr becomes a null pointer and yields null.
        /// </summary>
        public static unsafe global::Occt.Graphic3d_NMapOfTransient DownCast(System.IntPtr val)
        {
            return DownCast((NativeObject*) val.ToPointer());
        }

        public unsafe int NbBuckets
        {
            get
            {
                // The bucket count lives at byte 16 of the map part, which starts 8 bytes into the
                // object, hence the 8 + 16 offset.
                int __ret = *(int*) ((nint) this.Transient + 8 + 16);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe int Extent
        {
            get
            {
                // The element count is the int at 8 + 20; IsEmpty and Size read this same field,
                // so the three always agree.
                int __ret = *(int*) ((nint) this.Transient + 8 + 20);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Empty exactly when the stored count is zero; no native call is made.
                bool __ret = *(int*) ((nint) this.Transient + 8 + 20) == 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe global::Occt.NCollection_BaseAllocator Allocator
        {
            get
            {
                // The allocator is read from byte 12 of the object and wrapped by _ToNET.
                global::Occt.NCollection_BaseAllocator __ret =
                    global::Occt.Module1._ToNET((global::opencascade.NativeAllocator*) ((nint) this.Transient + 12));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe void ReSize(int N)
        {
            // N is forwarded unchanged to the map base at offset 8; this wrapper does no range
            // check on it.
            global::Occt.Module1.appk((NativeBaseMap*) ((nint) this.Transient + 8), N);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Contains(global::Occt.Graphic3d_NMapOfTransient theOther)
        {
            // Both maps are addressed by their base at offset 8. Reading theOther.Transient throws
            // NullReferenceException for a null argument before the native call; the same holds
            // for the other set operations.
            nint _this_data_0 = (nint) this.Transient + 8;
            bool __ret;
            NativeObject* _theOther_data_0 = ((NativeObject*) ((nint) theOther.Transient + 8));
            __ret = global::Occt.Module1.aqdi((NativeBaseMap*) _this_data_0, (NativeBaseMap*) _theOther_data_0);
            GC.KeepAlive(this);
            return __ret;
        }

        public unsafe int Size
        {
            get
            {
                // Reads the same field as Extent, at 8 + 20.
                int __ret = *(int*) ((nint) this.Transient + 8 + 20);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEqual(global::Occt.Graphic3d_NMapOfTransient theOther)
        {
            nint _this_data_0 = (nint) this.Transient + 8;
            bool __ret;
            NativeObject* _theOther_data_0 = ((NativeObject*) ((nint) theOther.Transient + 8));
            // The native result for the two map bases is returned unchanged.
            __ret = global::Occt.Module1.aqdj((NativeBaseMap*) _this_data_0, (NativeBaseMap*) _theOther_data_0);
            GC.KeepAlive(this);
            return __ret;
        }

        public unsafe void Union(global::Occt.Graphic3d_NMapOfTransient theLeft,
            global::Occt.Graphic3d_NMapOfTransient theRight)
        {
            // This map's base goes first, followed by the bases of theLeft and theRight.
            // theRight's address is taken before theLeft's, so if both are null the exception
            // comes from theRight.
            nint _this_data_0 = (nint) this.Transient + 8;
            NativeObject* _theLeft_data_0;
            NativeObject* _theRight_data_0 = ((NativeObject*) ((nint) theRight.Transient + 8));
            _theLeft_data_0 = ((NativeObject*) ((nint) theLeft.Transient + 8));
            global::Occt.Module1.aqdh((NativeBaseMap*) _this_data_0, (NativeBaseMap*) _theLeft_data_0,
                (NativeBaseMap*) _theRight_data_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Unite(global::Occt.Graphic3d_NMapOfTransient theOther)
        {
            nint _this_data_0 = (nint) this.Transient + 8;
            bool __ret;
            NativeObject* _theOther_data_0 = ((NativeObject*) ((nint) theOther.Transient + 8));
            // Passes this map and theOther to the native side and returns its bool result as is;
            // Intersect, Subtract, Differ and HasIntersection follow the same two-map pattern.
            __ret = global::Occt.Module1.aqdg((NativeBaseMap*) _this_data_0, (NativeBaseMap*) _theOther_data_0);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasIntersection(global::Occt.Graphic3d_NMapOfTransient theOther)
        {
            nint _this_data_0 = (nint) this.Transient + 8;
            bool __ret;
            NativeObject* _theOther_data_0 = ((NativeObject*) ((nint) theOther.Transient + 8));
            __ret = global::Occt.Module1.aqdf((NativeBaseMap*) _this_data_0, (NativeBaseMap*) _theOther_data_0);
            GC.KeepAlive(this);
            return __ret;
        }

        public unsafe void Intersection(global::Occt.Graphic3d_NMapOfTransient theLeft,
            global::Occt.Graphic3d_NMapOfTransient theRight)
        {
            // Same three-map call shape as Union, through a different native entry point.
            nint _this_data_0 = (nint) this.Transient + 8;
            NativeObject* _theLeft_data_0;
            NativeObject* _theRight_data_0 = ((NativeObject*) ((nint) theRight.Transient + 8));
            _theLeft_data_0 = ((NativeObject*) ((nint) theLeft.Transient + 8));
            global::Occt.Module1.aqde((NativeBaseMap*) _this_data_0, (NativeBaseMap*) _theLeft_data_0,
                (NativeBaseMap*) _theRight_data_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Intersect(global::Occt.Graphic3d_NMapOfTransient theOther)
        {
            nint _this_data_0 = (nint) this.Transient + 8;
            bool __ret;
            NativeObject* _theOther_data_0 = ((NativeObject*) ((nint) theOther.Transient + 8));
            __ret = global::Occt.Module1.aqdd((NativeBaseMap*) _this_data_0, (NativeBaseMap*) _theOther_data_0);
            GC.KeepAlive(this);
            return __ret;
        }

        public unsafe void Subtraction(global::Occt.Graphic3d_NMapOfTransient theLeft,
            global::Occt.Graphic3d_NMapOfTransient theRight)
        {
            // Same three-map call shape as Union; the left operand's base is taken after the right
            // one's.
            nint _this_data_0 = (nint) this.Transient + 8;
            NativeObject* _theLeft_data_0;
            NativeObject* _theRight_data_0 = ((NativeObject*) ((nint) theRight.Transient + 8));
            _theLeft_data_0 = ((NativeObject*) ((nint) theLeft.Transient + 8));
            global::Occt.Module1.aqdc((NativeBaseMap*) _this_data_0, (NativeBaseMap*) _theLeft_data_0,
                (NativeBaseMap*) _theRight_data_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Subtract(global::Occt.Graphic3d_NMapOfTransient theOther)
        {
            nint _this_data_0 = (nint) this.Transient + 8;
            bool __ret;
            NativeObject* _theOther_data_0 = ((NativeObject*) ((nint) theOther.Transient + 8));
            __ret = global::Occt.Module1.aqdb((NativeBaseMap*) _this_data_0, (NativeBaseMap*) _theOther_data_0);
            GC.KeepAlive(this);
            return __ret;
        }

        public unsafe void Difference(global::Occt.Graphic3d_NMapOfTransient theLeft,
            global::Occt.Graphic3d_NMapOfTransient theRight)
        {
            // Same three-map call shape as Union, through yet another native entry point.
            nint _this_data_0 = (nint) this.Transient + 8;
            NativeObject* _theLeft_data_0;
            NativeObject* _theRight_data_0 = ((NativeObject*) ((nint) theRight.Transient + 8));
            _theLeft_data_0 = ((NativeObject*) ((nint) theLeft.Transient + 8));
            global::Occt.Module1.aqda((NativeBaseMap*) _this_data_0, (NativeBaseMap*) _theLeft_data_0,
                (NativeBaseMap*) _theRight_data_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Differ(global::Occt.Graphic3d_NMapOfTransient theOther)
        {
            nint _this_data_0 = (nint) this.Transient + 8;
            bool __ret;
            NativeObject* _theOther_data_0 = ((NativeObject*) ((nint) theOther.Transient + 8));
            __ret = global::Occt.Module1.aqcz((NativeBaseMap*) _this_data_0, (NativeBaseMap*) _theOther_data_0);
            GC.KeepAlive(this);
            return __ret;
        }

        public unsafe System.Collections.Generic.IEnumerator<global::Occt.Standard_Transient> GetEnumerator()
        {
            // The enumerator receives the raw object pointer and keeps a reference to this
            // wrapper, so the map outlives the enumeration.
            return new Graphic3d_NMapOfTransientEnum((NativeObject*) this.Transient) { _owner = this };
        }

        /// <summary>
        /// Non-generic form over the same generic enumerator; the explicit IEnumerable member below
        /// routes here.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }

        // NCollection Templated Type.
        public class Graphic3d_NMapOfTransientEnum : System.Collections.Generic.IEnumerator<global::Occt.Standard_Transient>
        {
            /// <summary>
            /// Points at the whole native object, not the map part; MoveNext adds 8 to reach the
            /// map.
            /// </summary>
            private unsafe NativeObject* _mixinVector;
            /// <summary>
            /// Lazily created 16-byte native iterator; it is null before the first MoveNext and
            /// after Reset or disposal.
            /// </summary>
            private unsafe NativeBaseMap.Iterator* _iterator;
            internal object _owner;
            private int position;

            public unsafe Graphic3d_NMapOfTransientEnum(NativeObject* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public virtual unsafe bool MoveNext()
            {
                NativeBaseMap.Iterator* _tempIterator_0;
                // The first call allocates and constructs an iterator over the map at _mixinVector
                // + 8; later calls only advance the existing iterator through apch.
                if (this._iterator == null)
                {
                    _tempIterator_0 = (NativeBaseMap.Iterator*) global::Occt.Module1.@new((uint) 16);
                    bool tempIteratorConstructorSucceeded = false;
                    // The flag is set only after the iterator is stored. If construction throws,
                    // the finally block frees the 16 bytes, so no half-built iterator is kept.
                    try
                    {
                        if (_tempIterator_0 != null)
                        {
                            NativeBaseMap* mapVar = (NativeBaseMap*) ((nint) this._mixinVector + 8);
                            global::Occt.Module1.apcg((global::NCollection_BaseMap.Iterator*) _tempIterator_0,
                                (global::NCollection_BaseMap*) mapVar);
                            _iterator = _tempIterator_0;
                            tempIteratorConstructorSucceeded = true;
                        }
                        else
                        {
                            // A null allocation leaves the field null and counts as success, so
                            // the finally block frees nothing.
                            this._iterator = null;
                            tempIteratorConstructorSucceeded = true;
                        }
                    }
                    finally
                    {
                        if (tempIteratorConstructorSucceeded == false)
                        {
                            global::Occt.Module1.delete((void*) _tempIterator_0, (uint) 16);
                        }
                    }
                }
                else
                {
                    global::Occt.Module1.apch((global::NCollection_BaseMap.Iterator*) (this._iterator));
                }

                int tempRet = 0;
                // The int at byte 12 of the iterator decides the result: any nonzero value makes
                // MoveNext return true.
                if (((int) (*((int*) ((nint) this._iterator + 12)))) != 0)
                {
                    tempRet = 1;
                }
                else
                {
                    tempRet = 0;
                }

                GC.KeepAlive(this);
                return ((bool) ((tempRet != 0)));
            }

            /// <summary>
            /// Frees the iterator instead of rewinding it; the next MoveNext then takes the
            /// construction path and builds a new iterator over the map.
            /// </summary>
            public virtual unsafe void Reset()
            {
                if (this._iterator != null)
                {
                    global::Occt.Module1.delete((void*) (this._iterator), 16U);
                    this._iterator = null;
                }
            }

            public virtual unsafe global::Occt.Standard_Transient Current
            {
                get
                {
                    global::Occt.Standard_Transient tempRet;
                    // bptt's result is treated as the address of a stored Standard_Transient
                    // pointer. That pointer is read and handed to Standard_Transient.DownCast, so
                    // Current can return a subclass wrapper.
                    tempRet =
                        global::Occt.Standard_Transient.DownCast(
                            (*((global::Standard_Transient**) global::Occt.Module1.bptt((this._iterator)))));
                    GC.KeepAlive(this);
                    return tempRet;
                }
            }

            unsafe
            object System.Collections.IEnumerator.Current
            {
                get
                {
                    global::Occt.Standard_Transient tempRet;
                    // Same lookup as the generic Current, returned as object.
                    tempRet =
                        global::Occt.Standard_Transient.DownCast(
                            (*((global::Standard_Transient**) global::Occt.Module1.bptt((this._iterator)))));
                    GC.KeepAlive(this);
                    return tempRet;
                }
            }

            private unsafe void ReleaseIterator()
            {
                if (this._iterator != null)
                {
                    // Uses the same 16-byte size as the allocation in MoveNext; nulling the field
                    // makes a repeated release do nothing.
                    global::Occt.Module1.delete((void*) (this._iterator), 16U);
                    this._iterator = null;
                }

                GC.KeepAlive(this);
            }

            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    this.ReleaseIterator();
                }
            }

            public void Dispose()
            {
                // After disposal the iterator field is null, so a later MoveNext would construct a
                // new iterator.
                this.Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
