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
    public sealed partial class HLRBRep_Array1OfFData : NativeHandles.NativeFaceArrayBase, INCollection_Array1<HLRBRep_FaceData> {
        
        /// <summary>
        /// C/C++ 强转.
        /// </summary>
        /// <param name=""></param>
        public static unsafe global::NativeFDataArray* To(System.IntPtr instancePtr) {
            // Returns null for a zero pointer so callers can test the result before dereferencing
            // it.
            if ( instancePtr == System.IntPtr.Zero) {
                return null;
            }
            // This only reinterprets the address, so the pointer must really refer to a native
            // face-data array.
            return ((global::NativeFDataArray*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// 类型转换，对象指针转换为本类型对象.
        /// </summary>
        /// <param name="instance">类型对象指针实例.</param>
        /// <param name="deleteOnFinalize">是否允许自动销毁.</param>
        public static unsafe new HLRBRep_Array1OfFData Cast(System.IntPtr instance, bool deleteOnFinalize) {
            // A zero pointer gives null rather than a wrapper that reports itself disposed.
            if ( instance == System.IntPtr.Zero) {
                return null;
            }
            // The flag decides whether this wrapper frees the native array on dispose or
            // finalization.
            return (new HLRBRep_Array1OfFData(((global::NativeFDataArray*)(instance.ToPointer())), deleteOnFinalize));
        }
        
        /// <summary>
        /// 类型转换，对象指针转换为本类型对象.
        /// </summary>
        /// <param name="instance">类型对象指针实例.</param>
        public static unsafe new HLRBRep_Array1OfFData Cast(System.IntPtr instance) {
            // A zero pointer gives null here as well.
            if ( instance == System.IntPtr.Zero) {
                return null;
            }
            // The one-argument constructor sets delete-on-finalize to true, so the wrapper takes
            // ownership of the array.
            return (new HLRBRep_Array1OfFData(((global::NativeFDataArray*)(instance.ToPointer()))));
        }
        
        /// <summary>
        /// 克隆对象.
        /// </summary>
        public sealed override unsafe object Clone() {
            // The new wrapper holds the same native pointer; the array data itself is not
            // duplicated.
            return (new HLRBRep_Array1OfFData(this.NativeInstance, false));
        }
        
        /// <summary>
        /// Initialise   内存中的值都为 theValue.
        /// <para>@param theValue 指定一个值.</para>
        /// </summary>
        public unsafe void Init(Occt.HLRBRep_FaceData theValue) {
            // Fills every slot from Lower to Upper with the given face record through native
            // assignment.
            global::NativeFDataArray* instance_ = this.NativeInstance;
            global::HLRBRep_FaceData* undertheValue = theValue.NativeInstance;
            HLRBRep_Array1OfFData__Init__HLRBRep_FaceData(instance_, undertheValue);
            // Keeps the wrapper reachable until the native call ends, so the finalizer cannot free
            // the array while it is in use.
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 容器类型大小.
        /// 这个属性通知数组元素的个数.
        /// </summary>
        public unsafe int Size {
            // The count is read from offset 8. The same layout holds throughout: lower bound at 4,
            // data pointer at 12, deletable flag at 16.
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
            // Same field as Size, kept under both names.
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
            // True exactly when the count is zero; Upper and Last then do not name a real element.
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
            // Bounds are whatever the native array was created with, not necessarily zero or one.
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
                // Upper is Lower plus count minus one. For Lower 0 and count 3 this gives 2; when
                // the array is empty it gives Lower minus 1.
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
                // Reads one byte at offset 16; any nonzero value means deletable.
                bool ret = (*((byte*)this.NativeInstance + 16) != 0);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// The first element .
        /// </summary>
        public unsafe Occt.HLRBRep_FaceData First {
            get {
                // Wraps the address of the first slot; the array must be non-empty for this to be
                // a real element.
                Occt.HLRBRep_FaceData ret =  new Occt.HLRBRep_FaceData(*(global::HLRBRep_FaceData**)((byte*)this.NativeInstance + 12), false);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// The last element of class.
        /// </summary>
        public unsafe Occt.HLRBRep_FaceData Last {
            get {
                // Element-sized pointer arithmetic steps count minus one records past the first. A
                // count of 5 gives the fifth slot; an empty array must not be used here.
                Occt.HLRBRep_FaceData ret =  new Occt.HLRBRep_FaceData((*(global::HLRBRep_FaceData**)((byte*)this.NativeInstance + 12)) 
                            + (*(int*)((byte*)this.NativeInstance + 8) - 1), false);
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// C++ : return const&amp;   返回容器元素.
        ///
        /// </summary>
        public unsafe Occt.HLRBRep_FaceData this[int theIndex] {
            get {
                // Indices follow the array's bounds, Lower through Upper.
                Occt.HLRBRep_FaceData ret =  new Occt.HLRBRep_FaceData(HLRBRep_Array1OfFData__getitem(this.NativeInstance, theIndex), false);
                GC.KeepAlive(this);
                return ret;
            }
            set {
                global::NativeFDataArray* instance_ = this.NativeInstance;
                // The value's native record is assigned into the slot by the native setter.
                HLRBRep_Array1OfFData__setitem(instance_, theIndex, value.NativeInstance);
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
            // Bounds are inclusive, so Resize(0, 9, ...) gives ten elements. When copying, only
            // the overlapping indices keep their data.
            HLRBRep_Array1OfFData__Resize(this.NativeInstance, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }
        
        #region IEnumerable<HLRBRep_FaceData> Members
        /// <summary>
        /// Enumeration goes through the collection interface and yields the same elements as the
        /// indexer.
        /// </summary>
        public IEnumerator<HLRBRep_FaceData> GetEnumerator() {
            return new NCollection_Array1Enum<HLRBRep_FaceData>(this);
        }
        
        /// <summary>
        /// Returns the non-generic form of the typed enumerator so both interfaces yield the same
        /// sequence.
        /// </summary>
        public IEnumerator GetEnumerator1() {
            return this.GetEnumerator();
        }
        
        /// <summary>
        /// The explicit interface member forwards to the typed enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() {
            return this.GetEnumerator1();
        }
        #endregion
    }
}
