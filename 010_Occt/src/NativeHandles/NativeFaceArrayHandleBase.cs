namespace NativeHandles {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NativeHandles;
    
    
    /// <summary>
    /// Abstract Base类
    ///
    /// </summary>
    public abstract class NativeFaceArrayHandleBase : IDisposable, ICloneable {
        
        [XmlIgnore()]
        protected unsafe global::NativeFDataArray* _NativeInstance;
        
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// 采用指定的类型对象实例初始化对象
        /// </summary>
        /// <param name="instance">指定类型对象实例</param>
        /// <param name="deleteOnFinalize">指定deleteOnFinalize</param>
        public unsafe NativeFaceArrayHandleBase(global::NativeFDataArray* instance, bool deleteOnFinalize) {
            // The pointer is stored as given; zero makes the wrapper report itself disposed from
            // the start.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        public unsafe NativeFaceArrayHandleBase(global::NativeFDataArray* instance) {
            _NativeInstance = instance;
            // Without an explicit flag the wrapper owns the native array and frees it on release.
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// 释放当前对象占用的所有资源
        /// </summary>
        ~NativeFaceArrayHandleBase() {
            // The finalizer runs only when Dispose was not called, because Dispose suppresses
            // finalization.
            this.FinalizeInstance();
        }
        
        /// <summary>
        /// 协助垃圾收集器
        /// </summary>
        private void FinalizeInstance() {
            this.ReleaseInstance();
        }
        
        /// <summary>
        /// 释放当前对象占用的所有资源.
        /// </summary>
        private unsafe void ReleaseInstance() {
            // This guard makes release idempotent, since it ends by zeroing the pointer.
            if ( ( this.IsDisposed
                        == false)) {
                // The array is freed only when owned; a borrowed pointer is just dropped.
                if (this.DeleteOnFinalize) {
                    this.DeleteInstance();
                }
                // The flag and the pointer are cleared after deletion so no later path frees the
                // array again.
                _DeleteOnFinalize = false;
                _NativeInstance = ((global::NativeFDataArray*)(0));
            }
        }
        
        /// <summary>
        /// 使用指定类型实例替换原有的类型实例.
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(global::NativeFDataArray* instance) {
            // The old array is deleted before the new pointer is stored, only when this
            // wrapper owns it and the new pointer differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            _NativeInstance = instance;
        }
        
        [Browsable(false)]
        [XmlIgnore()]
        public unsafe IntPtr NativeInstancePtr {
            get {
                // A disposed wrapper returns IntPtr.Zero.
                System.IntPtr ret = new System.IntPtr(((void*)(_NativeInstance)));
                GC.KeepAlive(this);
                return ret;
            }
            set {
                global::NativeFDataArray* instancePtr = ((global::NativeFDataArray*)(value.ToPointer()));
                // The old array is deleted, when this wrapper owns it and the new pointer
                // differs, before the new address is adopted.
                if (this._DeleteOnFinalize && instancePtr != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = instancePtr;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// C/C++ 强转.
        /// </summary>
        /// <param name=""></param>
        public static unsafe global::NativeFDataArray* To(IntPtr intPtr) {
            // Maps IntPtr.Zero to null; other values are reinterpreted without a check.
            if ( intPtr == IntPtr.Zero) {
                return null;
            }
            return ((global::NativeFDataArray*)(intPtr.ToPointer()));
        }
        
        /// <summary>
        /// 克隆对象.
        /// </summary>
        public virtual object Clone() {
            // Subclasses override this; the base form yields null.
            return null;
        }
        
        /// <summary>
        /// 是否是空.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        public virtual bool IsNULL {
            get {
                // Null and disposed mean the same thing here: the pointer is zero.
                return this.IsDisposed;
            }
        }
        
        /// <summary>
        /// 是否被销毁.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        public virtual unsafe bool IsDisposed {
            get {
                // The wrapper is disposed once its pointer is zero, after release or because it
                // was built on zero.
                return ( (null == this) 
                            || ( (IntPtr)(_NativeInstance) == ((IntPtr)(((global::NativeFDataArray*)(0))))));
            }
        }
        
        /// <summary>
        /// Will this class Dispose automatically when the garbage collector <br></br>
        /// has finalized?
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        public bool DeleteOnFinalize {
            get {
                return _DeleteOnFinalize;
            }
            set {
                // Changing the flag later decides whether release frees the array or only forgets
                // it.
                _DeleteOnFinalize = value;
            }
        }
        
        /// <summary>
        /// 指示此实例是否与指定对象相等.
        /// </summary>
        public override unsafe bool Equals(object obj) {
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            // Two wrappers are equal when they hold the same native array address.
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return (_NativeInstance == ((NativeHandles.NativeFaceArrayHandleBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        /// <summary>
        /// 返回此实例的哈希代码.
        /// </summary>
        public override unsafe int GetHashCode() {
            // The hash follows the native address, consistent with Equals.
            return ((int)(_NativeInstance));
        }
        
        /// <summary>
        /// 释放对象内存.
        ///
        /// </summary>
        protected virtual void DeleteInstance() {
            // Subclasses must override this; release, SetInstance and the pointer setter all call
            // it.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        /// <summary>
        /// Overload this to destroy all manage and unmanaged assets for this class <br></br>
        /// when IDispose.Dispose(bool disposing) is called.  Be sure to call the underlying <br></br>
        /// Dispose on the base class.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing) {
            // Dispose and the finalizer share this path, so ownership is handled the same way on
            // both.
            this.ReleaseInstance();
        }
        
        /// <summary>
        /// 销毁对象内存.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            // Take yourself off the Finalization queue to prevent finalization code from running a second time.
            GC.SuppressFinalize(this);
            // Keeps the object reachable until finalization has been suppressed.
            GC.KeepAlive(this);
        }
        
        #region InitMode
        public enum InitMode {
            
            Uninitialized = 0,
        }
        #endregion InitMode
    }
}
