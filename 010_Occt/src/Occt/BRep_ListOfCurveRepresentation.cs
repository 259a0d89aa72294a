/*
 * Wraps a native linked list of curve representations as an enumerable .NET collection. The
 * wrapper holds only a pointer to the native list. Size reads that memory directly, while First,
 * Last and Reverse call Module1 routines and convert results with Module1._ToNET. GetEnumerator
 * hands out a nested enumerator that keeps the list reachable through its _owner field and holds
 * its own native iterator, which Reset, DeleteIterator and Dispose free and then null. Each
 * accessor calls GC.KeepAlive after its native access so the wrapper stays reachable until that
 * access has finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Occt
{
    public sealed unsafe partial class BRep_ListOfCurveRepresentation : NCollection_BaseList, INCollection_List<BRep_CurveRepresentation>
        {
        #region INCollection
        new public static NativeCurveRepresentationList* ToNativePointer(IntPtr instancePtr)
        {
        if(instancePtr == IntPtr.Zero)
        return null;
        return (NativeCurveRepresentationList*)instancePtr.ToPointer();
    }
    /// <summary>
    /// A zero handle gives null rather than a wrapper; deleteOnFinalize is handed unchanged to the
    /// constructor as its second argument.
    /// </summary>
    public static BRep_ListOfCurveRepresentation Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
        return instance == IntPtr.Zero ? null : new BRep_ListOfCurveRepresentation((NativeCurveRepresentationList *)instance.ToPointer(), deleteOnFinalize);
    }
    /// <summary>
    /// Uses the one-argument constructor, so the ownership setting is whatever that constructor
    /// chooses.
    /// </summary>
    public static BRep_ListOfCurveRepresentation Cast(IntPtr instance)
    {
        return instance == IntPtr.Zero ? null : new BRep_ListOfCurveRepresentation((NativeCurveRepresentationList *)instance.ToPointer());
    }

    /// <summary>
    /// Wraps the same native pointer with false as the second constructor argument, which Cast
    /// shows is deleteOnFinalize, so the clone shares the list rather than getting a copy of it.
    /// </summary>
    public override unsafe object Clone()
    {
        return new BRep_ListOfCurveRepresentation((global::NativeCurveRepresentationList*)NativeInstance, false);
    }
    #endregion
    #region INCollection

    public int Size
    {
        // Reads the count straight from the native memory as an int at byte offset 16, with no
        // native call; KeepAlive stops the wrapper from being collected before the read completes.
        get { var ret = *(int*)((byte*)NativeInstance + 16); GC.KeepAlive(this); return ret; }
    }

    public BRep_CurveRepresentation First
    {
        get { var ret = Module1._ToNET(Module1.bulm(NativeInstance)); GC.KeepAlive(this); return ret; }
    }

    public BRep_CurveRepresentation Last
    {
        get { var ret = Module1._ToNET(Module1.bull(NativeInstance)); GC.KeepAlive(this); return ret; }
    }

    public void Reverse()
    {
        // Casts to NCollection_BaseList and calls the same routine that
        // Poly_ListOfTriangulation.Reverse calls.
        Module1.bpwx((global::NCollection_BaseList *)NativeInstance); GC.KeepAlive(this);
    }

        #endregion
        #region BRep_ListOfCurveRepresentation

        /// <summary>
        /// Each call makes a fresh enumerator over the same native list; it holds a reference to
        /// this list, which keeps the list alive.
        /// </summary>
        public IEnumerator<BRep_CurveRepresentation> GetEnumerator()
        {
            return new BRep_ListOfCurveRepresentationEnum((global::NativeCurveRepresentationList*)NativeInstance) { _owner = this };
        }

        /// <summary>
        /// Non-generic form that returns the same enumerator; the explicit
        /// IEnumerable.GetEnumerator below forwards here.
        /// </summary>
        public IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }

        public partial class BRep_ListOfCurveRepresentationEnum : IEnumerator<BRep_CurveRepresentation>
        {
            private NativeCurveRepresentationList* _mixinVector;
            /// <summary>
            /// Starts null. Reset and DeleteIterator free it with Module1.delete and null it, so a
            /// second call skips the free.
            /// </summary>
            private NativeCurveListIterator* _iterator;
            /// <summary>
            /// Set by GetEnumerator to the list wrapper; this strong reference keeps the wrapper,
            /// and with it the native list, reachable while the enumerator lives.
            /// </summary>
            internal object _owner;
            private int position;

            public BRep_ListOfCurveRepresentationEnum(NativeCurveRepresentationList* mixinVector)
            {
                _mixinVector = mixinVector;
                _iterator = null;
                position = -1;
            }

            public virtual void Reset()
            {
                if(_iterator!=null) Module1.delete(_iterator, 8);
                _iterator = null;
            }

            public virtual BRep_CurveRepresentation Current
            {
                get
                {
                    // Reads the node pointer from the iterator's first field, then reads the
                    // pointer stored 4 bytes into that node and wraps it. The triangulation
                    // enumerator instead passes the address at that offset without reading it.
                    var ret = Module1._ToNET((global::BRep_CurveRepresentation*)*(int*)(*(int*)_iterator + 4));
                    GC.KeepAlive(this);
                    return ret;
                }
            }
        #region IEnumerator implementation
        object IEnumerator.Current 
        { 
        get
        {
            var ret = Module1._ToNET((global::BRep_CurveRepresentation*)*(int*)(*(int*)_iterator + 4));
            GC.KeepAlive(this);
            return ret;
        }
    }
        #endregion


    /// <summary>
    /// Clears _iterator after freeing it, so Reset and this method cannot both free the
    /// same iterator.
    /// </summary>
    void DeleteIterator()
    {
        if(_iterator!=null) Module1.delete(_iterator, 8);
        _iterator = null;
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Only a disposing call frees the iterator; Dispose(false) does nothing.
    /// </summary>
    protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool disposing)
    {
        if (disposing) {
          DeleteIterator();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
#endregion
}}
