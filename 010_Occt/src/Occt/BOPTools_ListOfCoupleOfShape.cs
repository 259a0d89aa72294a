namespace Occt
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    public sealed unsafe partial class BOPTools_ListOfCoupleOfShape : NCollection_BaseList, INCollection_List<BOPTools_CoupleOfShape>
    {
        /// <summary>
        /// Returns pointer of native instance
        /// </summary>
        /// <param name="instancePtr"></param>
        /// <returns></returns>
        public static NativeCoupleList* ToNativePointer(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            // The pointer is cast without any check on its type.
            return (NativeCoupleList*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Cast IntPtr to Instance
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static BOPTools_ListOfCoupleOfShape Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            return new BOPTools_ListOfCoupleOfShape((NativeCoupleList*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Cast IntPtr to Instance
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static BOPTools_ListOfCoupleOfShape Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            // This overload takes ownership of the native list.
            return new BOPTools_ListOfCoupleOfShape((NativeCoupleList*)instance.ToPointer());
        }

        /// <summary>
        /// Implements the C# ICloneable pattern for opencascade Value and Handle types copying.
        /// </summary>
        /// <returns>The copy.</returns>
        public sealed override object Clone()
        {
            // Makes a second wrapper over the same native list, not a copy of its items.
            return new BOPTools_ListOfCoupleOfShape(NativeInstance, false);
        }

        /// <summary>
        /// Length
        /// </summary>
        public int Size
        {
            get
            {
                // The item count is read at byte offset 16, which depends on the 32-bit native
                // layout of the list.
                int __ret = *(int*)((IntPtr)NativeInstance + 16);

                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// access to the first item
        /// </summary>
        public BOPTools_CoupleOfShape First
        {
            get
            {
                // The returned wrapper points into the list's own storage and does not own it, so a
                // dispose leaves the node to the list; calling this on an empty list
                // also reads invalid memory.
                BOPTools_CoupleOfShape __ret = new global::Occt.BOPTools_CoupleOfShape(Module1.bscm(NativeInstance), false);

                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// access to the last item
        /// </summary>
        public BOPTools_CoupleOfShape Last
        {
            get
            {
                // Same ownership and empty-list rule as First.
                BOPTools_CoupleOfShape __ret = new global::Occt.BOPTools_CoupleOfShape(Module1.bscl(NativeInstance), false);

                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Adds an item to the end
        /// </summary>
        /// <param name="theItem"></param>
        public void Append(BOPTools_CoupleOfShape theItem)
        {
            NativeCoupleList* __instance0 = NativeInstance;
            // The null check comes before the native call so that a null item never reaches the
            // native side.
            if (object.ReferenceEquals(theItem, null))
            {
                throw new NullReferenceException();
            }

            global::BOPTools_CoupleOfShape* __arg0 = theItem.NativeInstance;
            // The native side copies the item into a new node at the end, so the caller keeps its
            // own item.
            Module1.aujo(__instance0, __arg0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Adds an item to the beginning
        /// </summary>
        /// <param name="theItem"></param>
        public void Prepend(BOPTools_CoupleOfShape theItem)
        {
            NativeCoupleList* __instance0 = NativeInstance;
            if (object.ReferenceEquals(theItem, null))
            {
                throw new NullReferenceException();
            }

            global::BOPTools_CoupleOfShape* __arg0 = theItem.NativeInstance;
            Module1.aujn(__instance0, __arg0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Reverses order of items
        /// </summary>
        public new void Reverse()
        {
            // The list is reversed in place through the base list routine.
            Module1.bpwx((global::NCollection_BaseList*)NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns a C# IEnumerable that iterates through the native collection
        /// bound to this C# instance
        /// </summary>
        public IEnumerator<BOPTools_CoupleOfShape> GetEnumerator()
        {
            // The enumerator holds a raw pointer and a reference to this list, which keeps it alive
            // while it is in use.
            return new BOPTools_ListOfCoupleOfShapeEnum(NativeInstance) { _owner = this };
        }

        public IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }

        /// <summary>
        /// Wrapper class that provides an IEnumerator interface implementation
        /// for BOPTools_ListOfCoupleOfShape
        /// </summary>
        public unsafe partial class BOPTools_ListOfCoupleOfShapeEnum : IEnumerator<BOPTools_CoupleOfShape>
        {
            private NativeCoupleList* _mixinVector;
            private NativeCoupleIterator* _iterator;
            internal object _owner;
            /// <summary>
            /// Position is never advanced in the code shown.
            /// </summary>
            private int position = -1;

            public BOPTools_ListOfCoupleOfShapeEnum(NativeCoupleList* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
            }

            public virtual void Reset()
            {
                NativeCoupleIterator* __instance = _iterator;
                if (__instance != null)
                {
                    // The native iterator is 8 bytes, which matches a 32-bit build holding two
                    // pointers.
                    Module1.delete((void*)__instance, 8u);
                }

                _iterator = null;
            }

            public virtual BOPTools_CoupleOfShape Current
            {
                get
                {
                    // The first word of the iterator points to the current node, and the item sits
                    // 4 bytes past the node's next pointer.
                    BOPTools_CoupleOfShape __ret = new global::Occt.BOPTools_CoupleOfShape((global::BOPTools_CoupleOfShape*)((*(int*)_iterator) + 4), false);

                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    BOPTools_CoupleOfShape __ret = new global::Occt.BOPTools_CoupleOfShape((global::BOPTools_CoupleOfShape*)((*(int*)_iterator) + 4), false);

                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            private void __Dispose()
            {
                NativeCoupleIterator* __instance = _iterator;
                if (__instance != null)
                {
                    // The pointer is cleared after the delete, so a later dispose or reset does
                    // nothing.
                    Module1.delete((void*)__instance, 8u);
                }

                _iterator = null;

                GC.KeepAlive(this);
            }

            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    __Dispose();
                }
            }

            public void Dispose()
            {
                Dispose(disposing: true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}
