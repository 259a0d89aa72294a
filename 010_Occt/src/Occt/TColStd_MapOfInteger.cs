/*
 * Wraps a native integer map behind a NativeMapHandle pointer, exposing set-style operations and a
 * size read, and makes the map enumerable from C#. Each operation fetches the native pointers of
 * this map and its arguments and forwards them to its own Module1 routine. The three-operand forms
 * (Union, Intersection, Subtraction, Difference) pass this map first, then left, then right. The
 * one-operand forms return the routine's bool. Enumeration uses the nested
 * TColStd_MapOfIntegerEnum, which allocates a 16-byte native iterator on the first MoveNext and
 * frees it on Reset or Dispose.
 */
namespace Occt {
    /// <summary>自定义的类<c>TColStd_MapOfInteger</c>.</summary>
    public sealed partial class TColStd_MapOfInteger : NCollection_BaseMap, INCollection_Map<int> {
        /// <summary>将指针转换为类<c>TColStd_MapOfInteger</c></summary>
        /// <param name="instancePtr">类<c>TColStd_MapOfInteger</c>的指针</param>
        /// <returns>类<c>TColStd_MapOfInteger</c>的指针</returns>
        public static unsafe NativeMapHandle* ToNative(System.IntPtr instancePtr) {
            // ToNative only reinterprets the address. Zero maps to null and no wrapper is created.
            if (instancePtr == System.IntPtr.Zero) {
                return null;
            }
            return (NativeMapHandle*) instancePtr.ToPointer();
        }
        /// <summary>将指针转换为类<c>TColStd_MapOfInteger</c>对象</summary>
        /// <param name="instance">类<c>TColStd_MapOfInteger</c>的指针</param>
        /// <param name="deleteOnFinalize">指定类是否销毁</param>
        /// <returns>类<c>TColStd_MapOfInteger</c>对象</returns>
        public static unsafe TColStd_MapOfInteger Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
            TColStd_MapOfInteger managedInstance;
            if (instance == System.IntPtr.Zero) {
                managedInstance = null;
            } else {
                // Ownership follows deleteOnFinalize. A zero pointer gives null rather than an
                // empty map wrapper.
                managedInstance = new TColStd_MapOfInteger((NativeMapHandle*) instance.ToPointer(), deleteOnFinalize);
            }
            return managedInstance;
        }
        /// <summary>将指针转换为类<c>TColStd_MapOfInteger</c>对象</summary>
        /// <param name="instance">类<c>TColStd_MapOfInteger</c>的指针</param>
        /// <returns>类<c>TColStd_MapOfInteger</c>对象</returns>
        public static unsafe TColStd_MapOfInteger Cast(System.IntPtr instance) {
            TColStd_MapOfInteger managedInstance;
            if (instance == System.IntPtr.Zero) {
                managedInstance = null;
            } else {
                // Zero gives null here too, and otherwise the one-argument constructor decides
                // ownership.
                managedInstance = new TColStd_MapOfInteger((NativeMapHandle*) instance.ToPointer());
            }
            return managedInstance;
        }
        /// <summary>克隆</summary>
        /// <returns>克隆的对象</returns>
        public sealed unsafe override object Clone() {
            // The clone wraps the same native map without ownership. It shares contents with the
            // original rather than copying them, and it cannot be used after an owning original
            // deletes the map.
            return new TColStd_MapOfInteger(NativeInstance, false);
        }
        public unsafe void ReSize(int N) {
            // N is passed to Module1.apxi unchanged, with no range check here.
            Module1.apxi(NativeInstance, N);
            System.GC.KeepAlive(this);
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Contains(TColStd_MapOfInteger theOther) {
            NativeMapHandle* mixinVector = NativeInstance;
            // theOther.NativeInstance is read directly, so a null argument throws
            // NullReferenceException before any native call. The same holds for every method here
            // that takes another map.
            NativeMapHandle* theOtherNative = theOther.NativeInstance;
            bool __ret = Module1.atxj(mixinVector, theOtherNative);
            System.GC.KeepAlive(this);
            return __ret;
        }
        public unsafe int Size {
            get {
                // Size is the int at byte offset 20 of the native map, read without a native call.
                int __ret = *(int*)(((byte*) NativeInstance) + 20);
                System.GC.KeepAlive(this);
                return __ret;
            }
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsEqual(TColStd_MapOfInteger theOther) {
            NativeMapHandle* mixinVector = NativeInstance;
            NativeMapHandle* theOtherNative = theOther.NativeInstance;
            // IsEqual, like Contains, forwards both map pointers and returns the native bool as
            // is.
            bool __ret = Module1.atxk(mixinVector, theOtherNative);
            System.GC.KeepAlive(this);
            return __ret;
        }
        public unsafe void Union(TColStd_MapOfInteger theLeft, TColStd_MapOfInteger theRight) {
            NativeMapHandle* mixinVector = NativeInstance;
            NativeMapHandle* theRightNative = theRight.NativeInstance;
            // The right pointer is fetched before the left one, but the call passes this, left,
            // right. The fetch order has no effect.
            NativeMapHandle* theLeftNative = theLeft.NativeInstance;
            Module1.atxi(mixinVector, theLeftNative, theRightNative);
            System.GC.KeepAlive(this);
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Unite(TColStd_MapOfInteger theOther) {
            NativeMapHandle* mixinVector = NativeInstance;
            NativeMapHandle* theOtherNative = theOther.NativeInstance;
            // Unite, like Intersect, Subtract and Differ, passes this map and theOther to its
            // Module1 routine and returns that routine's bool unchanged.
            bool __ret = Module1.atxh(mixinVector, theOtherNative);
            System.GC.KeepAlive(this);
            return __ret;
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool HasIntersection(TColStd_MapOfInteger theOther) {
            NativeMapHandle* mixinVector = NativeInstance;
            NativeMapHandle* theOtherNative = theOther.NativeInstance;
            bool __ret = Module1.atxg(mixinVector, theOtherNative);
            System.GC.KeepAlive(this);
            return __ret;
        }
        public unsafe void Intersection(TColStd_MapOfInteger theLeft, TColStd_MapOfInteger theRight) {
            NativeMapHandle* mixinVector = NativeInstance;
            NativeMapHandle* theRightNative = theRight.NativeInstance;
            NativeMapHandle* theLeftNative = theLeft.NativeInstance;
            Module1.atxf(mixinVector, theLeftNative, theRightNative);
            System.GC.KeepAlive(this);
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Intersect(TColStd_MapOfInteger theOther) {
            NativeMapHandle* mixinVector = NativeInstance;
            NativeMapHandle* theOtherNative = theOther.NativeInstance;
            // The bool comes straight from Module1.atxe, and the wrapper adds no logic of its own.
            bool __ret = Module1.atxe(mixinVector, theOtherNative);
            System.GC.KeepAlive(this);
            return __ret;
        }
        public unsafe void Subtraction(TColStd_MapOfInteger theLeft, TColStd_MapOfInteger theRight) {
            NativeMapHandle* mixinVector = NativeInstance;
            NativeMapHandle* theRightNative = theRight.NativeInstance;
            NativeMapHandle* theLeftNative = theLeft.NativeInstance;
            Module1.atxd(mixinVector, theLeftNative, theRightNative);
            System.GC.KeepAlive(this);
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Subtract(TColStd_MapOfInteger theOther) {
            NativeMapHandle* mixinVector = NativeInstance;
            NativeMapHandle* theOtherNative = theOther.NativeInstance;
            bool __ret = Module1.atxc(mixinVector, theOtherNative);
            System.GC.KeepAlive(this);
            return __ret;
        }
        public unsafe void Difference(TColStd_MapOfInteger theLeft, TColStd_MapOfInteger theRight) {
            NativeMapHandle* mixinVector = NativeInstance;
            NativeMapHandle* theRightNative = theRight.NativeInstance;
            NativeMapHandle* theLeftNative = theLeft.NativeInstance;
            // Left and right are passed in parameter order, so swapping theLeft and theRight swaps
            // the operands given to Module1.atxb.
            Module1.atxb(mixinVector, theLeftNative, theRightNative);
            System.GC.KeepAlive(this);
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Differ(TColStd_MapOfInteger theOther) {
            NativeMapHandle* mixinVector = NativeInstance;
            NativeMapHandle* theOtherNative = theOther.NativeInstance;
            bool __ret = Module1.atxa(mixinVector, theOtherNative);
            System.GC.KeepAlive(this);
            return __ret;
        }
        public unsafe System.Collections.Generic.IEnumerator<int> GetEnumerator() {
            // The enumerator keeps the raw native pointer and a reference to this map, so the map
            // is not collected while enumerating; disposing it while enumerating leaves the
            // enumerator reading freed memory.
            return new TColStd_MapOfInteger.TColStd_MapOfIntegerEnum(NativeInstance) { _owner = this };
        }
        /// <summary>为此实例返回实现<see cref="System.Collections.IEnumerator" /> 的对象。</summary>
        public System.Collections.IEnumerator GetEnumerator1() {
            // Returns the same enumerator through the non-generic interface. The explicit
            // IEnumerable.GetEnumerator below routes through it, so foreach over either interface
            // uses TColStd_MapOfIntegerEnum.
            return GetEnumerator();
        }
        /// <summary>为此实例返回实现<see cref="System.Collections.IEnumerator" /> 的对象。</summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return GetEnumerator1();
        }
        /// <summary>类<c>TColStd_MapOfInteger</c>的实现<see cref="System.Collections.Generic.IEnumerator{T}" /> </summary>
        public class TColStd_MapOfIntegerEnum : System.Collections.Generic.IEnumerator<int> {
            /// <summary>
            /// The map being walked. The enumerator borrows it and never frees it.
            /// </summary>
            private unsafe NativeMapHandle* _mixinVector;
            /// <summary>
            /// Null before the first MoveNext and after Reset or Dispose. Otherwise it points to a
            /// 16-byte block from Module1.@new that this enumerator frees.
            /// </summary>
            private unsafe NativeMapHandle.Iterator* _iterator;
            /// <summary>
            /// Held only to keep the map wrapper reachable during enumeration.
            /// </summary>
            internal object _owner;
            private int position;
            /// <summary>初始化<see cref="TColStd_MapOfIntegerEnum" />类的新实例</summary>
            /// <param name="mixinVector"></param>
            public unsafe TColStd_MapOfIntegerEnum(NativeMapHandle* mixinVector) {
                this._mixinVector = mixinVector;
                // Nothing native is allocated until the first MoveNext, so an enumerator that is
                // created and never moved holds no native memory.
                _iterator = null;
                position = -1;
            }
            /// <summary>移动到集合中的下一项。</summary>
            /// <returns>
            ///     如果枚举数已成功前进到下一项，则为 true；如果枚举数已传过集合的末尾，则为 false。</returns>
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public virtual unsafe bool MoveNext() {
                NativeMapHandle.Iterator* unmanagedPointer;
                var this_ = _iterator;
                // The first call allocates and constructs the iterator. Later calls advance the
                // existing one with Module1.apch.
                if (this_ == null) {
                    // 16 matches the size given to Module1.delete in Reset, ReleaseIterator and
                    // the failure path below.
                    unmanagedPointer  = (NativeMapHandle.Iterator*) Module1.@new(16u);
                    bool unmanagedReleaseOnError = false;
                    try {
                    if (unmanagedPointer != null) {
                        var __arg1_cppvar = _mixinVector;
                        // Module1.apcg receives the new block and the map pointer, both cast to
                        // the NCollection_BaseMap types it takes.
                        Module1.apcg((global::NCollection_BaseMap.Iterator*) unmanagedPointer, (global::NCollection_BaseMap*) __arg1_cppvar);
                        _iterator = unmanagedPointer;
                    } else {
                        _iterator = null;
                    }
                    // Reaching this line marks success. If apcg throws, the flag is still false,
                    // and the finally block frees the block so it is not leaked.
                    unmanagedReleaseOnError = true;
                    } finally {
                        if (!unmanagedReleaseOnError) 
                        {
                            // Runs only on the failure path, when the flag was never set.
                            Module1.delete((void*) unmanagedPointer, 16u);
                        }
                    }
                } else {
                    Module1.apch((global::NCollection_BaseMap.Iterator*) this_);
                }
                // The result comes from the int at byte 12 of the iterator: zero gives false and
                // ends the enumeration, anything else gives true.
                int __ret = *(int*)(((byte*) _iterator) + 12) == 0 ? 0 : 1;
                System.GC.KeepAlive(this);
                return __ret != 0;
            }
            /// <summary>将枚举数设置为其初始位置，该位置位于集合中第一个元素之前。</summary>
            public virtual unsafe void Reset() {
                // _mixinVector is left untouched, so the next MoveNext builds a new iterator over
                // the same map.
                var this_ = _iterator;
                if (this_ != null) {
                    Module1.delete((void*) this_, 16u);
                }
                _iterator = null;
            }
            /// <summary>获取集合中的当前元素。</summary>
            /// <returns>集合中的当前元素。</returns>
            public virtual unsafe int Current {
                get {
                    // Module1.brqa returns a pointer to the current key, which is dereferenced
                    // here.
                    int __ret = *Module1.brqa(_iterator);
                    System.GC.KeepAlive(this);
                    return __ret;
                }
            }
            /// <summary>获取集合中的当前元素。</summary>
            /// <returns>集合中的当前元素。</returns>
            unsafe object System.Collections.IEnumerator.Current {
                get {
                    // Boxes the same int that the generic Current returns.
                    object __ret = *Module1.brqa(_iterator);
                    System.GC.KeepAlive(this);
                    return __ret;
                }
            }
            /// <summary>销毁<see cref="TColStd_MapOfIntegerEnum" />类的实例。</summary>
            private unsafe void ReleaseIterator() {
                // Called from Dispose. Frees the current iterator if one exists.
                var this_ = _iterator;
                if (this_ != null) {
                    // The pointer is freed and the field cleared below, so a second Dispose or a
                    // later Reset frees nothing.
                    Module1.delete((void*) this_, 16u);
                }
                _iterator = null;
                System.GC.KeepAlive(this);
            }
            /// <summary>释放资源，清除托管资源时释放<see cref="T:TColStd_MapOfIntegerEnum" />类的指定实例。</summary>
            /// <param name="disposing">要释放其资源的<see cref="T:TColStd_MapOfIntegerEnum" />对象。</param>
            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
                // Only the disposing path frees the iterator, and Dispose(false) does nothing.
                if (disposing) {
                    ReleaseIterator();
                }
            }
            /// <summary>释放资源。</summary>
            public void Dispose() {
                // foreach calls this when the loop ends, which frees the native iterator.
                Dispose(true);
                System.GC.SuppressFinalize(this);
                System.GC.KeepAlive(this);
            }
 
        }
    }
}
