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
    public abstract class EDataArray1NativeBase : IDisposable, ICloneable {
        
        [XmlIgnore()]
        protected unsafe global::NativeEDataArray* _NativeInstance;
        
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// 采用指定的类型对象实例初始化对象
        /// </summary>
        /// <param name="instance">指定类型对象实例</param>
        /// <param name="deleteOnFinalize">指定deleteOnFinalize</param>
        public unsafe EDataArray1NativeBase(global::NativeEDataArray* instance, bool deleteOnFinalize) {
            // The pointer is stored as given; a zero pointer makes the wrapper report itself
            // disposed from the start.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        public unsafe EDataArray1NativeBase(global::NativeEDataArray* instance) {
            _NativeInstance = instance;
            // Without an explicit flag the wrapper assumes ownership and frees the native object
            // when released.
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// 释放当前对象占用的所有资源
        /// </summary>
        ~EDataArray1NativeBase() {
            // The finalizer runs only when Dispose was not called, because Dispose removes the
            // object from the finalization queue.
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
            // This guard makes release idempotent; after the first pass the pointer is zero, so
            // Dispose followed by finalization does nothing the second time.
            if ( ( this.IsDisposed
                        == false)) {
                // Native memory is freed only when this wrapper owns it; for a borrowed pointer
                // the wrapper just drops its reference.
                if (this.DeleteOnFinalize) {
                    this.DeleteInstance();
                }
                // The flag and the pointer are cleared after deletion so no later path can delete
                // the same native object again.
                _DeleteOnFinalize = false;
                _NativeInstance = ((global::NativeEDataArray*)(0));
            }
        }
        
        /// <summary>
        /// 使用指定类型实例替换原有的类型实例.
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(global::NativeEDataArray* instance) {
            // The current native object is deleted before the new pointer is stored, only when
            // this wrapper owns it and the new pointer differs; the flag itself is left as it
            // was.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            _NativeInstance = instance;
        }
        
        [Browsable(false)]
        [XmlIgnore()]
        public unsafe IntPtr NativeInstancePtr {
            get {
                // A disposed wrapper returns IntPtr.Zero here.
                System.IntPtr ret = new System.IntPtr(((void*)(_NativeInstance)));
                GC.KeepAlive(this);
                return ret;
            }
            set {
                global::NativeEDataArray* instancePtr = ((global::NativeEDataArray*)(value.ToPointer()));
                // Setting the property deletes the old native object first, when this wrapper
                // owns it and the new pointer differs, as SetInstance does, and then adopts the
                // new address.
                if (this._DeleteOnFinalize && instancePtr != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = instancePtr;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// C/C++ 强转.
        /// </summary>
        /// <param name=""></param>
        public static unsafe global::NativeEDataArray* To(IntPtr intPtr) {
            // Maps IntPtr.Zero to a null pointer; any other value is reinterpreted without a
            // check.
            if ( intPtr == IntPtr.Zero) {
                return null;
            }
            return ((global::NativeEDataArray*)(intPtr.ToPointer()));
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
                // Null and disposed mean the same thing here: the native pointer is zero.
                return this.IsDisposed;
            }
        }
        
        /// <summary>
        /// 是否被销毁.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed {
            get {
                // A wrapper counts as disposed once its pointer is zero, whether release cleared
                // it or it was built on a zero pointer.
                return ( (null == this) 
                            || ( (IntPtr)(_NativeInstance) == ((IntPtr)(((global::NativeEDataArray*)(0))))));
            }
        }
        
        /// <summary>
        /// Will this class Dispose automatically when the garbage collector <br></br>
        /// has finalized?
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public bool DeleteOnFinalize {
            get {
                return _DeleteOnFinalize;
            }
            set {
                // Changing the flag after construction decides whether the next release frees the
                // native object or only forgets it.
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
            // Equality is identity of the native object: two wrappers over the same address are
            // equal even though they are separate managed objects.
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return (_NativeInstance == ((NativeHandles.EDataArray1NativeBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        /// <summary>
        /// 返回此实例的哈希代码.
        /// </summary>
        public override unsafe int GetHashCode() {
            // The hash comes from the native address, which keeps it consistent with Equals.
            return ((int)(_NativeInstance));
        }
        
        /// <summary>
        /// 释放对象内存.
        ///
        /// </summary>
        protected virtual void DeleteInstance() {
            // Every concrete subclass must override this, because release, SetInstance and the
            // NativeInstancePtr setter all call it.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        /// <summary>
        /// Overload this to destroy all manage and unmanaged assets for this class <br></br>
        /// when IDispose.Dispose(bool disposing) is called.  Be sure to call the underlying <br></br>
        /// Dispose on the base class.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing) {
            // Both disposal paths end in ReleaseInstance, so ownership rules are the same whether
            // memory is freed by Dispose or by the finalizer.
            this.ReleaseInstance();
        }
        
        /// <summary>
        /// 销毁对象内存.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            // Take yourself off the Finalization queue to prevent finalization code from running a second time.
            GC.SuppressFinalize(this);
            // Keeps the object alive until SuppressFinalize has run, so the finalizer cannot start
            // during Dispose.
            GC.KeepAlive(this);
        }
        
        #region InitMode
        public enum InitMode {
            
            Uninitialized = 0,
        }
        #endregion InitMode
    }
}
