/*
 * Wraps a native list whose items are themselves shape lists, offering size, first and last
 * access, append, prepend, reverse and enumeration. Every item handed out is a non-owning
 * TopTools_ListOfShape over storage inside the native list, so it stays valid only while that
 * storage does. Mutators read this list's pointer, reject a null item, pass both native pointers
 * to a Module1 routine, then call GC.KeepAlive so the wrapper is not collected mid-call. The
 * nested enumerator keeps the list pointer and a native iterator pointer, which Reset and Dispose
 * free and clear.
 */
namespace Occt
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    public sealed unsafe partial class TopTools_ListOfListOfShape : NCollection_BaseList, INCollection_List<TopTools_ListOfShape>
    {
        /// <summary>
        /// Returns pointer of native instance
        /// </summary>
        /// <param name="instancePtr"></param>
        /// <returns></returns>
        public static NativeListOfListOfShape* ToNativePointer(IntPtr instancePtr)
        {
            // A zero handle maps to a null pointer. Any other value is reinterpreted as the native
            // list without checking its type.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (NativeListOfListOfShape*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Cast IntPtr to Instance
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static TopTools_ListOfListOfShape Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            // deleteOnFinalize is passed through, so the caller decides whether this wrapper owns
            // the native list.
            return new TopTools_ListOfListOfShape((NativeListOfListOfShape*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Cast IntPtr to Instance
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static TopTools_ListOfListOfShape Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            return new TopTools_ListOfListOfShape((NativeListOfListOfShape*)instance.ToPointer());
        }

        /// <summary>
        /// Implements the C# ICloneable pattern for opencascade Value and Handle types copying.
        /// </summary>
        /// <returns>The copy.</returns>
        public sealed override object Clone()
        {
            // Returns a second, non-owning wrapper over the same native list. Changes made through
            // either wrapper are seen by both, and collecting the clone frees nothing.
            return new TopTools_ListOfListOfShape(NativeInstance, false);
        }

        /// <summary>
        /// Length
        /// </summary>
        public int Size
        {
            get
            {
                // The count is read straight from the native object's memory at byte offset 16,
                // not through a Module1 call.
                int __ret = *(int*)((IntPtr)NativeInstance + 16);

                // Keeps this wrapper reachable until the raw read is done, so it cannot be
                // finalized while its pointer is in use.
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// access to the first item
        /// </summary>
        public TopTools_ListOfShape First
        {
            get
            {
                // Module1.bsci returns a pointer into the list. The wrapper is non-owning, so
                // disposing it leaves the item to the list.
                TopTools_ListOfShape __ret = new global::Occt.TopTools_ListOfShape((NativeListOfShape*)Module1.bsci(NativeInstance), false);

                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// access to the last item
        /// </summary>
        public TopTools_ListOfShape Last
        {
            get
            {
                TopTools_ListOfShape __ret = new global::Occt.TopTools_ListOfShape((NativeListOfShape*)Module1.bsch(NativeInstance), false);

                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Adds an item to the end
        /// </summary>
        /// <param name="theItem"></param>
        public void Append(TopTools_ListOfShape theItem)
        {
            NativeListOfListOfShape* __instance0 = NativeInstance;
            // The list pointer is taken before the null check, but no native routine is called
            // until theItem is known to be non-null.
            if (object.ReferenceEquals(theItem, null))
            {
                throw new NullReferenceException();
            }

            NativeListOfShape* __arg0 = theItem.NativeInstance;
            // Module1.aujg receives the list and the item's native pointer. The managed theItem
            // wrapper is not stored anywhere.
            Module1.aujg(__instance0, __arg0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Adds an item to the beginning
        /// </summary>
        /// <param name="theItem"></param>
        public void Prepend(TopTools_ListOfShape theItem)
        {
            NativeListOfListOfShape* __instance0 = NativeInstance;
            if (object.ReferenceEquals(theItem, null))
            {
                throw new NullReferenceException();
            }

            NativeListOfShape* __arg0 = theItem.NativeInstance;
            Module1.aujf(__instance0, __arg0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Reverses order of items
        /// </summary>
        public new void Reverse()
        {
            // Reaches the base-list routine bpwx by casting, the same routine
            // BOPTools_ListOfCoupleOfShape uses; the new keyword hides the inherited member of
            // that name.
            Module1.bpwx((global::NCollection_BaseList*)NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns a C# IEnumerable that iterates through the native collection
        /// bound to this C# instance
        /// </summary>
        public IEnumerator<TopTools_ListOfShape> GetEnumerator()
        {
            // The enumerator keeps a raw pointer and a reference that keeps this list alive.
            return new TopTools_ListOfListOfShapeEnum(NativeInstance) { _owner = this };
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
        /// for TopTools_ListOfListOfShape
        /// </summary>
        public unsafe partial class TopTools_ListOfListOfShapeEnum : IEnumerator<TopTools_ListOfShape>
        {
            private NativeListOfListOfShape* _mixinVector;
            /// <summary>
            /// Starts null from the constructor. Reset and Dispose free it and set it back to null.
            /// </summary>
            private NativeShapeListIterator* _iterator;
            internal object _owner;
            private int position = -1;

            public TopTools_ListOfListOfShapeEnum(NativeListOfListOfShape* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
            }

            public virtual void Reset()
            {
                NativeShapeListIterator* __instance = _iterator;
                if (__instance != null)
                {
                    // Frees the native iterator with the same size argument that __Dispose passes.
                    Module1.delete((void*)__instance, 8u);
                }

                _iterator = null;
            }

            public virtual TopTools_ListOfShape Current
            {
                get
                {
                    // Reads the int at the start of the iterator, adds 4, and treats the result as
                    // the current shape list. The returned wrapper does not own that list.
                    TopTools_ListOfShape __ret = new global::Occt.TopTools_ListOfShape((NativeListOfShape*)((*(int*)_iterator) + 4), false);

                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    TopTools_ListOfShape __ret = new global::Occt.TopTools_ListOfShape((NativeListOfShape*)((*(int*)_iterator) + 4), false);

                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            private void __Dispose()
            {
                NativeShapeListIterator* __instance = _iterator;
                if (__instance != null)
                {
                    Module1.delete((void*)__instance, 8u);
                }

                _iterator = null;
                GC.KeepAlive(this);
            }

            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // Only the explicit Dispose path frees the iterator; when disposing is false,
                // nothing is released.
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
