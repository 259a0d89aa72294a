/*
 * Wraps a raw pointer to a native BOPDS_IndexRange in a disposable managed object, and the
 * _DeleteOnFinalize flag decides whether the wrapper owns that object. Dispose and the finalizer
 * both go to ReleaseNativeInstance. It deletes through the virtual DeleteInstance only when the
 * wrapper owns the object, then clears both the pointer and the flag. SetInstance and the
 * NativeInstancePtr setter delete an owned old object before they store a different address. The
 * base DeleteInstance throws, and OwnedIndexRangeBase overrides it to hand the pointer to
 * Module1.bpiv. Equals and GetHashCode look only at the native address, so two wrappers of one
 * object compare equal.
 */
namespace NativeHandles {
    /// <summary>本地内存对象，注意手动释放非问题</summary>
    public abstract class NativeIndexRangeBase : System.IDisposable, System.ICloneable {
        /// <summary>托管实例的对象，请勿随意修改</summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::BOPDS_IndexRange* _NativeInstance;
        /// <summary>指定是否销毁</summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>创建<paramref name="instance" />的实例。</summary>
        public unsafe NativeIndexRangeBase(global::BOPDS_IndexRange* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
            // The pointer is stored as given, with no null check. A null pointer yields a wrapper
            // that IsDisposed already reports as disposed.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>创建<paramref name="instance" />的实例。</summary>
        public unsafe NativeIndexRangeBase(global::BOPDS_IndexRange* instance) {
            _NativeInstance = instance;
            // This overload takes ownership, so disposing or finalizing the wrapper deletes the
            // native object. Pass only a pointer that nothing else will delete.
            _DeleteOnFinalize = true;
        }
        /// <summary>析构，是否释放内存</summary>
        private unsafe void ReleaseNativeInstance() {
            // The first release leaves the pointer null. That makes a second Dispose, or a
            // finalizer run after Dispose, do nothing.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    DeleteInstance();
                }
                // The flag is cleared as well as the pointer. A pointer assigned later through
                // SetInstance or NativeInstancePtr is then not owned unless DeleteOnFinalize is
                // set again.
                _DeleteOnFinalize = false;
                _NativeInstance=null;
            }
        }
        public unsafe void SetInstance(global::BOPDS_IndexRange* instance) {
            // The current object is deleted only when this wrapper owns it and the new pointer
            // differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // _DeleteOnFinalize is left unchanged. If the wrapper owned the old object, it now
            // owns the new one too.
            _NativeInstance = instance;
        }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr {
            get {
                var ptr = new System.IntPtr((void*) _NativeInstance);
                // KeepAlive keeps the wrapper reachable until the address has been copied out, so
                // the finalizer cannot delete the object in between.
                System.GC.KeepAlive(this);
                return ptr;
            } set {
                global::BOPDS_IndexRange* native;
                System.IntPtr intPtr = value;
                // A zero IntPtr becomes a null pointer, after which IsDisposed reports true.
                if (intPtr == System.IntPtr.Zero) {
                    native = null;
                } else {
                    native= (global::BOPDS_IndexRange*) intPtr.ToPointer();
                }
                // Replacing the pointer also deletes the old object, only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
                _NativeInstance = native;
                System.GC.KeepAlive(this);
            }
        }
        /// <summary>将本地对象指针转换成托管对象指针。</summary>
        /// <param name="intPtr">本地对象的指针。</param>
        public static unsafe global::BOPDS_IndexRange* To(System.IntPtr intPtr) {
            // To only reinterprets the address. It allocates nothing and creates no wrapper, and
            // zero gives null.
            if (intPtr == System.IntPtr.Zero) {
                    return null;
                }
            return (global::BOPDS_IndexRange*) intPtr.ToPointer();
        }
        /// <summary>复制对象</summary>
        /// <returns>新对象</returns>
        public virtual object Clone() {
            // The base returns null. Occt.BOPDS_IndexRange overrides this.
            return null;
        }
        /// <summary>是否为空</summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return IsDisposed; }
        }
        /// <summary>是否已销毁/释放</summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                // The result depends on the pointer alone. A pointer that was released and one
                // that was never set both read as disposed, and ownership plays no part.
                return null == this || 0 == (long) _NativeInstance;
            }
        }
        /// <summary>指定是否销毁</summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize {
            // The flag can be changed at any time. Setting it to false before Dispose leaves the
            // native object undeleted.
            [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return _DeleteOnFinalize;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }
        
        /// <summary>是否相等</summary>
        /// <returns>true/false</returns>
        [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe override bool Equals(object obj) {
            if (object.ReferenceEquals(null,obj)) {
                System.GC.KeepAlive(this);
                return false;
            }
            // obj counts only when it is an instance of this wrapper's runtime type or a subclass
            // of it. Two such wrappers are equal exactly when they hold the same address, whatever
            // their ownership flags.
            if (GetType().IsInstanceOfType(obj)) {
                System.GC.KeepAlive(this);
                return (_NativeInstance == ((NativeIndexRangeBase)obj)._NativeInstance)?true:false;
                
            }
            return false;
            
        }
        
        /// <summary>获取对象的hash code</summary>
        public unsafe override int GetHashCode() {
            // The hash is the address cast to int. Wrappers that Equals treats as equal therefore
            // share a hash, and a null pointer hashes to 0.
            return (int) (global::BOPDS_IndexRange*) _NativeInstance;
        }
        /// <summary>必须自己实现</summary>
        protected virtual void DeleteInstance() {
            // This is reached when an owned pointer is released or replaced and no subclass
            // override exists.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        /// <summary>销毁<see cref="NativeIndexRangeBase" />类的实例。</summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // Both branches perform the same release, so disposal from Dispose and from the
            // finalizer behave alike.
            if (disposing) {
                ReleaseNativeInstance();
            } else {
                ReleaseNativeInstance();
            }
        }
        /// <summary>释放资源。</summary>
        public void Dispose() {
            Dispose(true);
            // The native object is already released, so the finalizer is skipped.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>未调用 Dispose 而被回收时释放所拥有的本地实例。</summary>
        ~NativeIndexRangeBase() {
            Dispose(false);
        }
        /// <summary>Initialization modes available for the handles</summary>
        public enum InitMode {
            /// <summary>The object is uninitialized</summary>
            Uninitialized,
        }
    }

    public abstract partial class OwnedIndexRangeBase : NativeIndexRangeBase {
        /// <summary>
        /// A null pointer is skipped. Otherwise the pointer goes to Module1.bpiv and the field is
        /// cleared.
        /// </summary>
        protected override unsafe void DeleteInstance() {
            var ptr = _NativeInstance;
            if (0 != (long) ptr) {
                Module1.bpiv((void*) ptr);
                // Clearing the field here matters because SetInstance and the NativeInstancePtr
                // setter call this before they store the new pointer.
                _NativeInstance=null;
            }
        }
    }
}
