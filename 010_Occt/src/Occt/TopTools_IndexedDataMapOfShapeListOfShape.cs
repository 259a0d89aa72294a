namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public sealed unsafe partial class TopTools_IndexedDataMapOfShapeListOfShape : NCollection_BaseMap, INCollection_IndexedDataMap<TopoDS_Shape, TopTools_ListOfShape>
    {
        /// <summary>
        /// Returns pointer of native instance
        /// </summary>
        /// <param name="instancePtr"></param>
        /// <returns></returns>
        public static IndexedShapeMapNative* ToNative(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (IndexedShapeMapNative*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Cast IntPtr to Instance
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static TopTools_IndexedDataMapOfShapeListOfShape Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            // The caller decides whether this wrapper frees the native map.
            return new TopTools_IndexedDataMapOfShapeListOfShape((IndexedShapeMapNative*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Cast IntPtr to Instance
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static TopTools_IndexedDataMapOfShapeListOfShape Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            return new TopTools_IndexedDataMapOfShapeListOfShape((IndexedShapeMapNative*)instance.ToPointer());
        }

        /// <summary>
        /// Implements the C# ICloneable pattern for opencascade Value and Handle types copying.
        /// </summary>
        /// <returns>The copy.</returns>
        public sealed override object Clone()
        {
            // Makes a second wrapper over the same native map, not a copy of its entries.
            return new TopTools_IndexedDataMapOfShapeListOfShape(NativeInstance, false);
        }

        /// <summary>
        /// Size Management preallocates memory
        /// </summary>
        /// <param name="N"></param>
        public void ReSize(int N)
        {
            // Only reserves capacity; it does not change the number of entries.
            Module1.askp(NativeInstance, N);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Adds a key with its item
        /// </summary>
        /// <param name="theKey1"></param>
        /// <param name="theItem"></param>
        public int Add(TopoDS_Shape theKey1, TopTools_ListOfShape theItem)
        {
            IndexedShapeMapNative* __instance0 = NativeInstance;
            // Only the item is checked for null; the key is passed straight to the converter.
            if (object.ReferenceEquals(theItem, null))
            {
                throw new NullReferenceException();
            }

            global::TopoDS_Shape* __arg1;
            NativeListOfShape* __arg0 = theItem.NativeInstance;
            // The key is converted to a native shape for the call.
            __arg1 = Module1._ToCPP(theKey1);
            // Returns the 1-based index of the key; if the key is already present, its existing
            // index is returned.
            int __ret = Module1.aujd(__instance0, __arg1, __arg0);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Substitute the Item stored under the given index. Raises OutOfRange
        /// if the index  is not in the range [1, Size()].
        /// </summary>
        /// <param name="theIndex"></param>
        /// <param name="theKey1"></param>
        /// <param name="theItem"></param>
        public void Substitute(int theIndex, TopoDS_Shape theKey1, TopTools_ListOfShape theItem)
        {
            IndexedShapeMapNative* __instance0 = NativeInstance;
            if (object.ReferenceEquals(theItem, null))
            {
                throw new NullReferenceException();
            }

            global::TopoDS_Shape* __arg1;
            NativeListOfShape* __arg0 = theItem.NativeInstance;
            __arg1 = Module1._ToCPP(theKey1);
            // The index is 1-based; the native side raises an error when it is out of range.
            Module1.bscg(__instance0, theIndex, __arg1, __arg0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Swap item by indices. Raises OutOfRange if any index is not in the range [1, Size()]
        /// </summary>
        /// <param name="theIndex1"></param>
        /// <param name="theIndex2"></param>
        public void Swap(int theIndex1, int theIndex2)
        {
            // Both indices are 1-based.
            Module1.bscf(NativeInstance, theIndex1, theIndex2);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Remove last element. Raises OutOfRange if map is empty.
        /// </summary>
        public void RemoveLast()
        {
            Module1.bsce(NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Remove the item stored under the given index. Raises OutOfRange
        /// if the index  is not in the range [1, Extent()].
        /// </summary>
        /// <param name="theIndex"></param>
        public void RemoveFromIndex(int theIndex)
        {
            // Removing an entry can move other entries to new indices, so indices taken earlier
            // may no longer point to the same key.
            Module1.bscd(NativeInstance, theIndex);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Removes the item bound to theKey.
        /// </summary>
        /// <param name="theKey1"></param>
        public void RemoveKey(TopoDS_Shape theKey1)
        {
            IndexedShapeMapNative* __instance0 = NativeInstance;
            global::TopoDS_Shape* __arg0 = Module1._ToCPP(theKey1);
            Module1.aujc(__instance0, __arg0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Find the key located under the given index.
        /// Raises OutOfRange if there is no key with such index
        /// </summary>
        /// <param name="theIndex"></param>
        public TopoDS_Shape FindKey(int theIndex)
        {
            TopoDS_Shape __ret = Module1._ToNET(Module1.brkq(NativeInstance, theIndex), false);

            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// see FindFromKey() for the precautions about use.
        /// Raises OutOfRange if there is no element with such index.
        /// </summary>
        /// <param name="theIndex"></param>
        public TopTools_ListOfShape FindFromIndex(int theIndex)
        {
            // The returned list points into the map's storage, so it becomes invalid once that
            // entry is removed.
            TopTools_ListOfShape __ret = new global::Occt.TopTools_ListOfShape((NativeListOfShape*)Module1.brkp(NativeInstance, theIndex), false);

            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Raises NoSuchObject if theKey  is not bound
        /// </summary>
        /// <param name="theKey1"></param>
        public TopTools_ListOfShape FindFromKey(TopoDS_Shape theKey1)
        {
            IndexedShapeMapNative* __instance0 = NativeInstance;
            global::TopoDS_Shape* __arg0 = Module1._ToCPP(theKey1);
            // An unbound key makes the native side raise an error rather than return null.
            TopTools_ListOfShape __result0 = new global::Occt.TopTools_ListOfShape((NativeListOfShape*)Module1.bscc(__instance0, __arg0), false);

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Size
        /// </summary>
        public int Size
        {
            get
            {
                // The entry count is read at byte offset 20, which depends on the 32-bit native
                // layout of the map.
                int __ret = *(int*)((IntPtr)NativeInstance + 20);

                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
