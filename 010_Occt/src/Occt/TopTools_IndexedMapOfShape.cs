/*
 * Exposes a native indexed map of shapes to managed code. Each mutating or querying member
 * converts any shape argument with Module1._ToCPP and calls one native entry point on this
 * wrapper's pointer. It then calls GC.KeepAlive, so the wrapper stays reachable until that call
 * has returned. FindKey and the indexer share one entry point, Module1.brko, and turn its result
 * back into a TopoDS_Shape with _ToNET.
 */
using System;
using System.Xml.Serialization;

using NativeHandles;

namespace Occt
{
    public sealed partial class TopTools_IndexedMapOfShape : NCollection_BaseMap, INCollection_IndexedMap<TopoDS_Shape>
    {
        /// <summary>
        /// IntPtr.Zero gives a null map pointer; other values are cast directly.
        /// </summary>
        public static unsafe NativeIndexedMapOfShape* ToNative(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) return default(NativeIndexedMapOfShape*);

            return (NativeIndexedMapOfShape*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Null for IntPtr.Zero; otherwise wraps the pointer with the given ownership flag.
        /// </summary>
        public static unsafe TopTools_IndexedMapOfShape Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new TopTools_IndexedMapOfShape((NativeIndexedMapOfShape*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe TopTools_IndexedMapOfShape Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new TopTools_IndexedMapOfShape((NativeIndexedMapOfShape*)instance.ToPointer());
        }

        /// <summary>
        /// The clone receives the same native pointer with the ownership flag false.
        /// </summary>
        public sealed override unsafe object Clone()
        {
            return new TopTools_IndexedMapOfShape(NativeInstance, false);
        }

        /// <summary>
        /// @verbatim <p>Re-size a M to be able to store up to N objects without rehashing.
        ///Size N must be 
        ///greater than current Extent().</p</summary>
        /// <param name="N">theN</param>
        public unsafe void ReSize(int N)
        {
            Module1.asko(NativeInstance, N);

            // Keeping the wrapper alive past the native call stops the collector from finalizing
            // it while the pointer is still in use.
            GC.KeepAlive(this);
        }

        /// <param name="theObject">theObject</param>
        public unsafe int Add(TopoDS_Shape theObject)
        {
            global::TopoDS_Shape* _local_theObject = Module1._ToCPP(theObject);

            // The integer from Module1.atfg is returned unchanged.
            int __ret = Module1.atfg(NativeInstance, _local_theObject);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// @verbatim <p>Change the keyn with theIndex in the Map.</p</summary>
        /// <param name="theIndex">theIndex</param>
        /// <param name="theKey1">theKey1</param>
        public unsafe void Substitute(int theIndex, TopoDS_Shape theKey1)
        {
            global::TopoDS_Shape* _local_theKey1 = Module1._ToCPP(theKey1);
            // The index is passed through as given; the managed side does no range check.
            Module1.brpx(NativeInstance, theIndex, _local_theKey1);

            GC.KeepAlive(this);
        }

        /// <param name="theIndex1">theIndex1</param>
        /// <param name="theIndex2">theIndex2</param>
        public unsafe void Swap(int theIndex1, int theIndex2)
        {
            // Both indices go to Module1.brpw as given.
            Module1.brpw(NativeInstance, theIndex1, theIndex2);

            GC.KeepAlive(this);
        }

        public unsafe void RemoveLast()
        {
            Module1.brpv(NativeInstance);

            GC.KeepAlive(this);
        }

        /// <param name="theIndex">theIndex</param>
        public unsafe void RemoveFromIndex(int theIndex)
        {
            // The index is forwarded unchanged to Module1.brpu.
            Module1.brpu(NativeInstance, theIndex);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// @verbatim <p>Remove key from the Map. This is a no-op if
        ///K is not in the map</p</summary>
        /// <param name="K">theKey</param>
        public unsafe bool RemoveKey(TopoDS_Shape K)
        {
            global::TopoDS_Shape* _local_K = Module1._ToCPP(K);
            // The boolean comes straight from Module1.atff.
            bool __ret = Module1.atff(NativeInstance, _local_K);
            GC.KeepAlive(this);
            return (bool)__ret;
        }

        /// <param name="theIndex">theIndex</param>
        public unsafe TopoDS_Shape FindKey(int theIndex)
        {
            // Passes false to _ToNET, exactly as the indexer does, so FindKey(i) and this[i]
            // behave alike.
            TopoDS_Shape __ret = Module1._ToNET(Module1.brko(NativeInstance, theIndex), false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <param name="theIndex">theIndex</param>
        public unsafe TopoDS_Shape this[int theIndex]
        {
            get
            {
                TopoDS_Shape __ret = Module1._ToNET(Module1.brko(NativeInstance, theIndex), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
