/*
 * Wraps a native attribute map as a managed set of TDF_Attribute. Static helpers turn raw
 * addresses into pointers or wrappers. Instance members read NativeInstance and forward to Module1
 * routines, ending with GC.KeepAlive(this) so the wrapper cannot be finalized while native code
 * still uses its map. The nested enumerator walks the map through a 16-byte native iterator. The
 * first MoveNext allocates that iterator, and Reset or Dispose frees it.
 */
#pragma warning disable 1591

namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Implementation of the Map Object in the NCollection package. <br />
    /// </summary>
    public sealed partial class TDF_AttributeMap : NCollection_BaseMap, INCollection_Map<TDF_Attribute>
    {
        /// <summary>
        /// A zero address gives null; any other address is only reinterpreted, so no wrapper is
        /// built and no ownership changes hands.
        /// </summary>
        public static unsafe global::NativeAttributeMap* ToNative(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            
            return ((global::NativeAttributeMap*)instancePtr.ToPointer());
        }
        
        /// <summary>
        /// Null in gives null out; deleteOnFinalize is passed to the constructor and, per the
        /// transaction Cast docs, decides whether delete runs on finalize.
        /// </summary>
        public static unsafe TDF_AttributeMap Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            
            return (new TDF_AttributeMap(((global::NativeAttributeMap*)instance.ToPointer()), deleteOnFinalize));
        }
        
        /// <summary>
        /// Same null rule as the overload above; the delete choice is left to the one-argument
        /// constructor.
        /// </summary>
        public static unsafe TDF_AttributeMap Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            
            return (new TDF_AttributeMap(((global::NativeAttributeMap*)instance.ToPointer())));
        }
        
        /// <summary>
        /// The new wrapper is given this wrapper's own native pointer with deleteOnFinalize false,
        /// rather than a newly built map.
        /// </summary>
        public override unsafe object Clone()
        {
            return new TDF_AttributeMap(NativeInstance, false);
        }
        
        /// <summary>
        /// N goes to bjgm unchanged; KeepAlive after the call stops the finalizer from freeing the
        /// map while bjgm still runs.
        /// </summary>
        public unsafe void ReSize(System.Int32 N)
        {
            Module1.bjgm(this.NativeInstance, N);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The argument's NativeInstance is read without a null check, so a null theOther throws
        /// NullReferenceException before bncv is reached; the same holds for every method below
        /// that takes a map.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Contains(TDF_AttributeMap theOther)
        {
            global::NativeAttributeMap* _1revcsharp = NativeInstance;
            global::NativeAttributeMap* _andlinkedname = theOther.NativeInstance;
            bool _revcsharp;
            _revcsharp = Module1.bncv(_1revcsharp, _andlinkedname);
            GC.KeepAlive(this);
            return _revcsharp;
        }
        
        public unsafe int Size
        {
            get
            {
                // No native call is made: Size reads a 32-bit int at the fixed byte offset 20 of
                // the native map, so it depends on that struct layout staying the same.
                System.Int32 _revcsharp = *((System.Int32*)(((byte*)NativeInstance) + 20));
                GC.KeepAlive(this);
                return _revcsharp;
            }
        }
        
        /// <summary>
        /// This map is passed first and theOther second to LabelMapsEqual, whose bool is returned
        /// as is.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEqual(TDF_AttributeMap theOther)
        {
            global::NativeAttributeMap* _1revcsharp = NativeInstance;
            global::NativeAttributeMap* _andlinkedname = theOther.NativeInstance;
            bool _revcsharp;
            _revcsharp = Module1.LabelMapsEqual(_1revcsharp, _andlinkedname);
            GC.KeepAlive(this);
            return _revcsharp;
        }
        
        /// <summary>
        /// This map's pointer is the first argument, followed by theLeft and then theRight; the
        /// locals are read right before left, but bncu receives them in that order.
        /// </summary>
        public unsafe void Union(TDF_AttributeMap theLeft, TDF_AttributeMap theRight)
        {
            global::NativeAttributeMap* _revcsharp = NativeInstance;
            global::NativeAttributeMap* _andlinkedname = theRight.NativeInstance;
            global::NativeAttributeMap* _lefvalinkedname = theLeft.NativeInstance;
            Module1.bncu(_revcsharp, _lefvalinkedname, _andlinkedname);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns the bool from SubtractLabelMaps, called with this map first and theOther second.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Unite(TDF_AttributeMap theOther)
        {
            global::NativeAttributeMap* _1revcsharp = NativeInstance;
            global::NativeAttributeMap* _andlinkedname = theOther.NativeInstance;
            bool _revcsharp;
            _revcsharp = Module1.SubtractLabelMaps(_1revcsharp, _andlinkedname);
            GC.KeepAlive(this);
            return _revcsharp;
        }
        
        /// <summary>
        /// Returns bncs's result for this map and theOther; neither map is changed on the managed
        /// side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasIntersection(TDF_AttributeMap theOther)
        {
            global::NativeAttributeMap* _1revcsharp = NativeInstance;
            global::NativeAttributeMap* _andlinkedname = theOther.NativeInstance;
            bool _revcsharp;
            _revcsharp = Module1.bncs(_1revcsharp, _andlinkedname);
            GC.KeepAlive(this);
            return _revcsharp;
        }
        
        /// <summary>
        /// Same three-pointer pattern as Union: this map, then theLeft, then theRight, passed to
        /// bncr.
        /// </summary>
        public unsafe void Intersection(TDF_AttributeMap theLeft, TDF_AttributeMap theRight)
        {
            global::NativeAttributeMap* _revcsharp = NativeInstance;
            global::NativeAttributeMap* _andlinkedname = theRight.NativeInstance;
            global::NativeAttributeMap* _lefvalinkedname = theLeft.NativeInstance;
            Module1.bncr(_revcsharp, _lefvalinkedname, _andlinkedname);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns the bool from MergeLabelMaps, with this map first.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Intersect(TDF_AttributeMap theOther)
        {
            global::NativeAttributeMap* _1revcsharp = NativeInstance;
            global::NativeAttributeMap* _andlinkedname = theOther.NativeInstance;
            bool _revcsharp;
            _revcsharp = Module1.MergeLabelMaps(_1revcsharp, _andlinkedname);
            GC.KeepAlive(this);
            return _revcsharp;
        }
        
        /// <summary>
        /// bncp receives this map, then theLeft, then theRight.
        /// </summary>
        public unsafe void Subtraction(TDF_AttributeMap theLeft, TDF_AttributeMap theRight)
        {
            global::NativeAttributeMap* _revcsharp = NativeInstance;
            global::NativeAttributeMap* _andlinkedname = theRight.NativeInstance;
            global::NativeAttributeMap* _lefvalinkedname = theLeft.NativeInstance;
            Module1.bncp(_revcsharp, _lefvalinkedname, _andlinkedname);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns bnco's bool for this map and theOther.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Subtract(TDF_AttributeMap theOther)
        {
            global::NativeAttributeMap* _1revcsharp = NativeInstance;
            global::NativeAttributeMap* _andlinkedname = theOther.NativeInstance;
            bool _revcsharp;
            _revcsharp = Module1.bnco(_1revcsharp, _andlinkedname);
            GC.KeepAlive(this);
            return _revcsharp;
        }
        
        /// <summary>
        /// bncn receives this map, then theLeft, then theRight.
        /// </summary>
        public unsafe void Difference(TDF_AttributeMap theLeft, TDF_AttributeMap theRight)
        {
            global::NativeAttributeMap* _revcsharp = NativeInstance;
            global::NativeAttributeMap* _andlinkedname = theRight.NativeInstance;
            global::NativeAttributeMap* _lefvalinkedname = theLeft.NativeInstance;
            Module1.bncn(_revcsharp, _lefvalinkedname, _andlinkedname);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns bncm's bool for this map and theOther.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Differ(TDF_AttributeMap theOther)
        {
            global::NativeAttributeMap* _1revcsharp = NativeInstance;
            global::NativeAttributeMap* _andlinkedname = theOther.NativeInstance;
            bool _revcsharp;
            _revcsharp = Module1.bncm(_1revcsharp, _andlinkedname);
            GC.KeepAlive(this);
            return _revcsharp;
        }
        
        /// <summary>
        /// The enumerator holds the raw map pointer and a reference to this wrapper, which keeps
        /// the map alive. The map must stay unchanged for as long as enumeration runs.
        /// </summary>
        public unsafe System.Collections.Generic.IEnumerator<TDF_Attribute> GetEnumerator()
        {
            return new TDF_AttributeMapEnum(this.NativeInstance) { _owner = this };
        }
        
        /// <summary>
        /// Returns the generic enumerator typed as non-generic; the explicit
        /// IEnumerable.GetEnumerator goes through here, so both interfaces yield the same kind of
        /// enumerator.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator1()
        {
            return this.GetEnumerator();
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator1();
        }
        
        /// <summary>
        /// Starts with no native iterator and builds one on demand; _iterator is null before the
        /// first MoveNext and again after Reset or Dispose.
        /// </summary>
        public class TDF_AttributeMapEnum : System.Collections.Generic.IEnumerator<TDF_Attribute>
        {
            /// <summary>
            /// The map to walk, held as a raw pointer; its lifetime rests on _owner.
            /// </summary>
            private unsafe global::NativeAttributeMap* _mixinVector;
            
            /// <summary>
            /// Native iterator owned by this enumerator; it is allocated in MoveNext and released
            /// in Reset or ReleaseIterator with the same 16-byte size.
            /// </summary>
            private unsafe global::NativeAttributeMap.Iterator* _iterator;
            internal object _owner;
            
            private int position = -1;
            
            public unsafe TDF_AttributeMapEnum(global::NativeAttributeMap* mixinVector)
            {
                this._mixinVector = mixinVector;
                this._iterator = null;
            }
            
            [return: MarshalAs(UnmanagedType.U1)]
            public virtual unsafe bool MoveNext()
            {
                // The first call allocates the iterator and sets it up over the map with apcg;
                // later calls advance it with apch.
                if ((this._iterator == null))
                {
                    global::NativeAttributeMap.Iterator* t;
                    t = ((global::NativeAttributeMap.Iterator*)(Module1.@new(16u)));
                    global::NativeAttributeMap.Iterator* _it;
                    _it = t;
                    // _complete stays false if apcg throws, so the finally block frees the 16
                    // bytes; once it is true, _iterator owns the memory and the finally block
                    // leaves it alone.
                    bool _complete = false;
                    try
                    {
                        if ((_it != null))
                        {
                            global::NativeAttributeMap* _struct;
                            _struct = this._mixinVector;
                            Module1.apcg(((global::NCollection_BaseMap.Iterator*)(_it)), ((global::NCollection_BaseMap*)(_struct)));
                            this._iterator = _it;
                        }
                        else
                        {
                            this._iterator = null;
                        }
                        _complete = true;
                    }
                    finally
                    {
                        if (((_complete == false) 
                                    && (_it != null)))
                        {
                            Module1.delete(((void*)(_it)), 16u);
                        }
                    }
                }
                else
                {
                    Module1.apch(((global::NCollection_BaseMap.Iterator*)(this._iterator)));
                }
                int _revcsharp;
                // The int at byte offset 12 of the iterator decides the result: 0 gives false, and
                // any other value gives true.
                if ((*((int*)(((byte*)this._iterator) + 12)) == 0))
                {
                    _revcsharp = 0;
                }
                else
                {
                    _revcsharp = 1;
                }
                GC.KeepAlive(this);
                return System.Convert.ToBoolean(_revcsharp);
            }
            
            /// <summary>
            /// Freeing and nulling the iterator makes the next MoveNext allocate a fresh one and
            /// start again from the beginning.
            /// </summary>
            public virtual unsafe void Reset()
            {
                if ((this._iterator != null))
                {
                    Module1.delete(((void*)(this._iterator)), 16u);
                }
                this._iterator = null;
            }
            
            public virtual unsafe TDF_Attribute Current
            {
                get
                {
                    // Each read calls ccki on the current iterator and wraps the result with
                    // _ToNET, so repeated reads make fresh calls; the non-generic Current below
                    // runs the same code.
                    TDF_Attribute _revcsharp = Module1._ToNET(Module1.ccki(this._iterator));
                    GC.KeepAlive(this);
                    return _revcsharp;
                }
            }
            
            unsafe object System.Collections.IEnumerator.Current
            {
                get
                {
                    TDF_Attribute _revcsharp = Module1._ToNET(Module1.ccki(this._iterator));
                    GC.KeepAlive(this);
                    return _revcsharp;
                }
            }
            
            /// <summary>
            /// Frees the iterator and clears the field, so a later Reset or Dispose frees nothing
            /// a second time.
            /// </summary>
            private unsafe void ReleaseIterator()
            {
                if ((this._iterator != null))
                {
                    Module1.delete(((void*)(this._iterator)), 16u);
                }
                this._iterator = null;
                GC.KeepAlive(this);
            }
            
            /// <summary>
            /// Only a call with disposing true frees the iterator; with false, nothing is released
            /// here.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    this.ReleaseIterator();
                }
            }
            
            /// <summary>
            /// Frees the iterator through Dispose(true), then suppresses finalization of this
            /// enumerator.
            /// </summary>
            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}

#pragma warning restore 1591
