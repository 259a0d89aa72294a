/*
 * Exposes a native BOPDS_IndexRange as a pair of ints read and written straight from memory: First
 * at byte offset 0 and Last at offset 4. Cast wraps a non-zero pointer in a new object and returns
 * null for zero. Clone wraps the same native object without ownership, so it copies nothing.
 * Deletion of owned instances comes from OwnedIndexRangeBase.
 */
namespace Occt {
    /// <summary>自定义的类<c>BOPDS_IndexRange</c>.</summary>
    public partial class BOPDS_IndexRange : NativeHandles.OwnedIndexRangeBase {
        /// <summary>将指针转换为类<c>BOPDS_IndexRange</c></summary>
        /// <param name="instancePtr">类<c>BOPDS_IndexRange</c>的指针</param>
        /// <returns>类<c>BOPDS_IndexRange</c>的指针</returns>
        public static unsafe global::BOPDS_IndexRange* To(System.IntPtr instancePtr) {
            // Only converts the address. Zero gives null.
            if (instancePtr == System.IntPtr.Zero) {
                return null;
            }
            return (global::BOPDS_IndexRange*) instancePtr.ToPointer();
        }
        /// <summary>将指针转换为类<c>BOPDS_IndexRange</c>对象</summary>
        /// <param name="instance">类<c>BOPDS_IndexRange</c>的指针</param>
        /// <param name="deleteOnFinalize">指定类是否销毁</param>
        /// <returns>类<c>BOPDS_IndexRange</c>对象</returns>
        public static unsafe BOPDS_IndexRange Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
            BOPDS_IndexRange managedInstance;
            if (instance == System.IntPtr.Zero) {
                managedInstance = null;
            } else {
                // Ownership of the result follows deleteOnFinalize. Pass false for a pointer that
                // something else deletes.
                managedInstance = new BOPDS_IndexRange((global::BOPDS_IndexRange*) instance.ToPointer(), deleteOnFinalize);
            }
            return managedInstance;
        }
        /// <summary>将指针转换为类<c>BOPDS_IndexRange</c>对象</summary>
        /// <param name="instance">类<c>BOPDS_IndexRange</c>的指针</param>
        /// <returns>类<c>BOPDS_IndexRange</c>对象</returns>
        public static unsafe BOPDS_IndexRange Cast(System.IntPtr instance) {
            BOPDS_IndexRange managedInstance;
            if (instance == System.IntPtr.Zero) {
                managedInstance = null;
            } else {
                managedInstance = new BOPDS_IndexRange((global::BOPDS_IndexRange*) instance.ToPointer());
            }
            return managedInstance;
        }
        /// <summary>克隆</summary>
        /// <returns>克隆的对象</returns>
        public unsafe override object Clone() {
            // The clone is a non-owning wrapper of the same native object. Writes through either
            // wrapper are seen by both, and disposing the clone leaves the object alive.
            return new BOPDS_IndexRange(NativeInstance, false);
        }
        public unsafe int First {
            get {
                // First is the int at offset 0 of the native object.
                int __ret = *(int*) NativeInstance;
                System.GC.KeepAlive(this);
                return __ret;
            }            set {
                *(int*) NativeInstance = value;
                System.GC.KeepAlive(this);
            }
        }
        public unsafe int Last {
            get {
                // Last is read at byte offset 4, right after First.
                int __ret = *(int*) (((byte*) NativeInstance) + 4);
                System.GC.KeepAlive(this);
                return __ret;
            }            set {
                *(int*) (((byte*) NativeInstance) + 4) = value;
                System.GC.KeepAlive(this);
            }
        }
        public unsafe void SetIndices(int theI1, int theI2) {
            // Both ends are written directly with no ordering check, so a pair with theI1 greater
            // than theI2 is stored as given.
            global::BOPDS_IndexRange* mixinVector = NativeInstance;
            *(int*) mixinVector = theI1;
            *(int*) (((byte*) mixinVector) + 4) = theI2;
            System.GC.KeepAlive(this);
        }
        public unsafe void Indices(out int theI1, out int theI2) {
            global::BOPDS_IndexRange* mixinVector = NativeInstance;
            // Reads both ends in one call, using the same offsets as First and Last.
            theI1 = *(int*) mixinVector;
            theI2 = *(int*) (((byte*) mixinVector) + 4);
            System.GC.KeepAlive(this);
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Contains(int theIndex) {
            global::BOPDS_IndexRange* mixinVector = NativeInstance;
            // Inclusive at both ends. With First 3 and Last 7, Contains(3) and Contains(7) are
            // true and Contains(8) is false. When First exceeds Last, no index is contained.
            bool __ret = *(int*) mixinVector <= theIndex && theIndex <= *(int*) (((byte*) mixinVector) + 4) ? true : false;
            System.GC.KeepAlive(this);
            return __ret;
        }
        public unsafe void Dump() {
            // Passes the native pointer to Module1.brzi. Nothing is returned.
            Module1.brzi(NativeInstance);
            System.GC.KeepAlive(this);
        }
    }
}
