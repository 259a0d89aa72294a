/*
 * Presents a native list of triangulation handles as an enumerable .NET collection. It follows the
 * same shape as BRep_ListOfCurveRepresentation but uses different native routines for First and
 * Last. The wrapper keeps only a native pointer; BRep_Tool.Triangulations builds one from a native
 * result. Enumerators from GetEnumerator keep the list reachable through _owner. They free their
 * own native iterator on Reset or Dispose, and null it so a repeat call skips the free.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Occt
{
    public sealed unsafe partial class Poly_ListOfTriangulation : NCollection_BaseList, INCollection_List<Poly_Triangulation>
        {
        #region INCollection
        new public static NativeTriangulationList* ToNativePointer(IntPtr instancePtr)
        {
        if(instancePtr == IntPtr.Zero)
        return null;
        return (NativeTriangulationList*)instancePtr.ToPointer();
    }
    /// <summary>
    /// A zero handle gives null; deleteOnFinalize goes unchanged to the two-argument constructor.
    /// </summary>
    public static Poly_ListOfTriangulation Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
        return instance == IntPtr.Zero ? null : new Poly_ListOfTriangulation((NativeTriangulationList *)instance.ToPointer(), deleteOnFinalize);
    }
    public static Poly_ListOfTriangulation Cast(IntPtr instance)
    {
        return instance == IntPtr.Zero ? null : new Poly_ListOfTriangulation((NativeTriangulationList *)instance.ToPointer());
    }

    public override unsafe object Clone()
    {
        // Reuses the native pointer with false for deleteOnFinalize, so both wrappers see one
        // list.
        return new Poly_ListOfTriangulation((global::NativeTriangulationList*)NativeInstance, false);
    }
    #endregion
    #region INCollection

    public int Size
    {
        // The count is read as an int at byte offset 16 of the native list, the same offset the
        // curve list uses.
        get { var ret = *(int*)((byte*)NativeInstance + 16); GC.KeepAlive(this); return ret; }
    }

    public Poly_Triangulation First
    {
        get { var ret = Module1._ToNET(Module1.bulx(NativeInstance)); GC.KeepAlive(this); return ret; }
    }

    public Poly_Triangulation Last
    {
        get { var ret = Module1._ToNET(Module1.bulw(NativeInstance)); GC.KeepAlive(this); return ret; }
    }

    public void Reverse()
    {
        // Goes through the routine shared with BRep_ListOfCurveRepresentation.Reverse, called on
        // the NCollection_BaseList pointer.
        Module1.bpwx((global::NCollection_BaseList *)NativeInstance); GC.KeepAlive(this);
    }

        #endregion
        #region Poly_ListOfTriangulation

        public IEnumerator<Poly_Triangulation> GetEnumerator()
        {
            // Each call builds a fresh enumerator whose _owner holds this wrapper, so the wrapper
            // cannot be collected while the enumerator is reachable.
            return new Poly_ListOfTriangulationEnum((global::NativeTriangulationList*)NativeInstance) { _owner = this };
        }

        public IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }

        public partial class Poly_ListOfTriangulationEnum : IEnumerator<Poly_Triangulation>
        {
            private NativeTriangulationList* _mixinVector;
            private NativeTriangulationIterator* _iterator;
            internal object _owner;
            private int position;

            /// <summary>
            /// No iterator is created here: _iterator starts null and position starts at -1.
            /// </summary>
            public Poly_ListOfTriangulationEnum(NativeTriangulationList* mixinVector)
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

            public virtual Poly_Triangulation Current
            {
                get
                {
                    // Reads the node pointer from the iterator's first field and passes the
                    // address 4 bytes past it as the handle, without dereferencing it as the
                    // curve-list enumerator does.
                    var ret = Module1._ToNET((global::opencascade.NativePolyTriangulationHandle*)(*(int*)_iterator + 4));
                    GC.KeepAlive(this);
                    return ret;
                }
            }
        #region IEnumerator implementation
        object IEnumerator.Current 
        { 
        get
        {
            var ret = Module1._ToNET((global::opencascade.NativePolyTriangulationHandle*)(*(int*)_iterator + 4));
            GC.KeepAlive(this);
            return ret;
        }
    }
        #endregion


    void DeleteIterator()
    {
        // Frees the iterator only when set, then nulls it so Reset or a second Dispose skips the
        // free.
        if(_iterator!=null) Module1.delete(_iterator, 8);
        _iterator = null;
        GC.KeepAlive(this);
    }

    protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool disposing)
    {
        // A false argument leaves the iterator untouched.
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
