namespace Occt {
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using System.Collections;
    
    
    
    /// <summary>
    /// Declaration of variable dimension Array class <br></br>
    /// used to implement low-level arrays <br></br>
    /// (data blocks of constant size) to be used by more <br></br>
    /// sophisticated high-level classes, such as HArray1. <br></br>
    /// Standard_Address type is used for pointers to an instance of <br></br>
    /// NCollection_Array1. <br></br>
    /// It is used for uniform cast of instances of different types <br></br>
    /// represented by classes derived from NCollection_Array1. <br></br>
    public sealed partial class HLRBRep_Array1OfEData : NativeHandles.NativeEdgeArrayBase, INCollection_Array1<HLRBRep_EdgeData> {
        
        /// <summary>
        /// C/C++ 强转.
        /// </summary>
        /// <param name=""></param>
        public static unsafe global::NativeEDataArray* To(System.IntPtr instancePtr) {
            // Returns null for a zero pointer so callers can test the result instead of
            // dereferencing address zero.
            if ( instancePtr == System.IntPtr.Zero) {
                return null;
            }
            // This only reinterprets the address and does no type check, so the pointer must
            // really refer to a native edge-data array.
            return ((global::NativeEDataArray*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// 类型转换，对象指针转换为本类型对象.
        /// </summary>
        /// <param name="instance">类型对象指针实例.</param>
        /// <param name="deleteOnFinalize">是否允许自动销毁.</param>
        public static unsafe new HLRBRep_Array1OfEData Cast(System.IntPtr instance, bool deleteOnFinalize) {
            // A zero pointer gives a null wrapper rather than a wrapper that would report itself
            // disposed.
            if ( instance == System.IntPtr.Zero) {
                return null;
            }
            // The flag decides whether this wrapper frees the native array when it is disposed or
            // finalized; pass false when other code keeps ownership.
            return (new HLRBRep_Array1OfEData(((global::NativeEDataArray*)(instance.ToPointer())), deleteOnFinalize));
        }
        
        /// <summary>
        /// 类型转换，对象指针转换为本类型对象.
        /// </summary>
        /// <param name="instance">类型对象指针实例.</param>
        public static unsafe new HLRBRep_Array1OfEData Cast(System.IntPtr instance) {
            // A zero pointer gives null here as well.
            if ( instance == System.IntPtr.Zero) {
                return null;
            }
            // The one-argument constructor sets delete-on-finalize to true, so the new wrapper
            // takes ownership of the native array.
            return (new HLRBRep_Array1OfEData(((global::NativeEDataArray*)(instance.ToPointer()))));
        }
        
        /// <summary>
        /// 克隆对象.
        /// </summary>
        public sealed override unsafe object Clone() {
            // The new wrapper holds the same native pointer as this one; no native data is
            // duplicated, so both wrappers refer to one array.
            return (new HLRBRep_Array1OfEData(this.NativeInstance, false));
        }
        
        /// <summary>
        /// Initialise   内存中的值都为 theValue.
        /// <para>@param theValue 指定一个值.</para>
        /// </summary>
        public unsafe void Init(Occt.HLRBRep_EdgeData theValue) {
            // Fills every slot from Lower to Upper with the given edge record, using the native
            // assignment for each element.
            global::NativeEDataArray* instance_ = this.NativeInstance;
            global::HLRBRep_EdgeData* undertheValue = theValue.NativeInstance;
            HLRBRep_Array1OfEData__Init__HLRBRep_EdgeData(instance_, undertheValue);
            // Keeps this wrapper reachable until the native call returns, so the finalizer cannot
            // free the array while it is being written.
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 容器类型大小.
        /// 这个属性通知数组元素的个数.
        /// </summary>
        public unsafe int Size {
            // The element count is read from offset 8 of the native array object, and the other
            // members rely on the same layout: lower bound at 4, data pointer at 12, deletable
            // flag at 16.
            get {
                int ret = *(int*)((byte*)this.NativeInstance + 8);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// 容器类型大小.
        /// 这个属性通知数组元素的个数.
        /// </summary>
        public unsafe int Length {
            // Same field as Size; both names exist for callers used to either one.
            get {
                int ret = *(int*)((byte*)this.NativeInstance + 8);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// 容器类型大小.
        /// 这个属性通知数组是否为空.
        /// </summary>
        public unsafe bool IsEmpty {
            // True exactly when the count at offset 8 is zero; Upper and Last then do not describe
            // a real element.
            get {
                bool ret = (*(int*)((byte*)this.NativeInstance + 8) == 0);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// The lower bound of the array.
        /// </summary>
        public unsafe int Lower {
            // Bounds need not start at zero or one; the native array keeps any lower bound it was
            // created with.
            get {
                int ret = *(int*)((byte*)this.NativeInstance + 4);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// The upper bound of the array.
        /// </summary>
        public unsafe int Upper {
            get {
                // Upper is Lower plus count minus one. For Lower 1 and count 10 this gives 10; for
                // an empty array it gives Lower minus 1.
                int ret = (*(int*)((byte*)this.NativeInstance + 4) 
                            + (*(int*)((byte*)this.NativeInstance + 8) 
                            - 1));
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// 表示数组是否是可删除属性.
        /// </summary>
        public unsafe bool IsDeletable {
            get {
                // Reads a single byte at offset 16; any nonzero value counts as deletable.
                bool ret = (*((byte*)this.NativeInstance + 16) != 0);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// The first element .
        /// </summary>
        public unsafe Occt.HLRBRep_EdgeData First {
            get {
                // Wraps the address of the first slot of the native data block; the array must be
                // non-empty for this to name a real element.
                Occt.HLRBRep_EdgeData ret =  new Occt.HLRBRep_EdgeData(*(global::HLRBRep_EdgeData**)((byte*)this.NativeInstance + 12), false);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// The last element of class.
        /// </summary>
        public unsafe Occt.HLRBRep_EdgeData Last {
            get {
                // Pointer arithmetic on the element type steps count minus one whole records past
                // the first. For a count of 4 this gives the fourth slot; on an empty array the
                // array must not be used this way.
                Occt.HLRBRep_EdgeData ret =  new Occt.HLRBRep_EdgeData((*(global::HLRBRep_EdgeData**)((byte*)this.NativeInstance + 12)) 
                            + (*(int*)((byte*)this.NativeInstance + 8) - 1), false);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// C++ : return const&amp;   返回容器元素.
        ///
        /// </summary>
        public unsafe Occt.HLRBRep_EdgeData this[int theIndex] {
            get {
                // The index uses the array's own bounds, Lower through Upper, not a zero-based
                // offset.
                Occt.HLRBRep_EdgeData ret =  new Occt.HLRBRep_EdgeData(HLRBRep_Array1OfEData__getitem(this.NativeInstance, theIndex), false);
                GC.KeepAlive(this);
                return ret;
            }
            set {
                global::NativeEDataArray* instance_ = this.NativeInstance;
                // The value is assigned into the native slot through the native setter; the
                // wrapper passed in is left as it was.
                HLRBRep_Array1OfEData__setitem(instance_, theIndex, value.NativeInstance);
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Destroy (if necessary) old array and creates a new one with bounds <br></br>
        /// [theLower; theUpper].  <br></br>
        /// If theToCopyData is true, then old data is copied to the new location, <br></br>
        /// otherwise new array remains uninitialized. <br></br>
        /// If neither bound of the new range lies within [Lower(); Upper()] range, <br></br>
        /// data is never copied. <br></br>
        /// The method forces reallocation only if new range is wider/narrower than the old one. <br></br>
        /// </summary>
        /// <param name="theLower"></param>
        /// <param name="theUpper"></param>
        /// <param name="theToCopyData"></param>
        public unsafe void Resize(int theLower, int theUpper, bool theToCopyData) {
            // Bounds are inclusive, so Resize(1, 5, ...) gives five elements. When copying is
            // requested, only the indices shared by the old and new ranges keep their data.
            HLRBRep_Array1OfEData__Resize(this.NativeInstance, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }
        
        #region IEnumerable<HLRBRep_EdgeData> Members
        /// <summary>
        /// Enumeration goes through the collection interface, so it visits the same elements the
        /// indexer returns.
        /// </summary>
        public IEnumerator<HLRBRep_EdgeData> GetEnumerator() {
            return new NCollection_Array1Enum<HLRBRep_EdgeData>(this);
        }
        
        /// <summary>
        /// Returns the non-generic form of the typed enumerator so both interfaces yield the same
        /// sequence.
        /// </summary>
        public IEnumerator GetEnumerator1() {
            return this.GetEnumerator();
        }
        
        /// <summary>
        /// The explicit non-generic interface member forwards to GetEnumerator1, and from there to
        /// the typed enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() {
            return this.GetEnumerator1();
        }
        #endregion
    }
}
