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
    public abstract class NativeFaceDataBase : IDisposable, ICloneable {
        
        [XmlIgnore()]
        protected unsafe global::HLRBRep_FaceData* _NativeInstance;
        
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// 采用指定的类型对象实例初始化对象
        /// </summary>
        /// <param name="instance">指定类型对象实例</param>
        /// <param name="deleteOnFinalize">指定deleteOnFinalize</param>
        public unsafe NativeFaceDataBase(global::HLRBRep_FaceData* instance, bool deleteOnFinalize) {
            // The pointer is stored as given; zero makes the wrapper report itself disposed.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        public unsafe NativeFaceDataBase(global::HLRBRep_FaceData* instance) {
            _NativeInstance = instance;
            // Without an explicit flag the wrapper owns the native record and frees it on release.
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// 释放当前对象占用的所有资源
        /// </summary>
        ~NativeFaceDataBase() {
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
            // This guard makes release run at most once, since it ends by zeroing the pointer.
            if ( ( this.IsDisposed
                        == false)) {
                // Native memory is freed only when the wrapper owns it; otherwise the pointer is
                // simply dropped.
                if (this.DeleteOnFinalize) {
                    this.DeleteInstance();
                }
                // The flag and the pointer are cleared after deletion so a later finalization or
                // Dispose cannot free the record twice.
                _DeleteOnFinalize = false;
                _NativeInstance = ((global::HLRBRep_FaceData*)(0));
            }
        }
        
        /// <summary>
        /// 使用指定类型实例替换原有的类型实例.
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(global::HLRBRep_FaceData* instance) {
            // The old record is deleted before the new pointer is stored, only when this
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
                global::HLRBRep_FaceData* instancePtr = ((global::HLRBRep_FaceData*)(value.ToPointer()));
                // The old native record is deleted, when this wrapper owns it and the new pointer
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
        public static unsafe global::HLRBRep_FaceData* To(IntPtr intPtr) {
            // Maps IntPtr.Zero to null; other values are reinterpreted without a check.
            if ( intPtr == IntPtr.Zero) {
                return null;
            }
            return ((global::HLRBRep_FaceData*)(intPtr.ToPointer()));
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
                // Null and disposed are the same state here: the native pointer is zero.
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
                // The wrapper is disposed once its pointer is zero, either after release or
                // because it was built on zero.
                return ( (null == this) 
                            || ( (IntPtr)(_NativeInstance) == ((IntPtr)(((global::HLRBRep_FaceData*)(0))))));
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
                // Changing the flag later decides whether release frees the record or only forgets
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
            // Two wrappers are equal when they hold the same native address.
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return (_NativeInstance == ((NativeHandles.NativeFaceDataBase)(obj))._NativeInstance);
            }
            return false;
        }
        
        /// <summary>
        /// 返回此实例的哈希代码.
        /// </summary>
        public override unsafe int GetHashCode() {
            // The hash is derived from the native address so it stays consistent with Equals.
            return ((int)(_NativeInstance));
        }
        
        /// <summary>
        /// 释放对象内存.
        ///
        /// </summary>
        protected virtual void DeleteInstance() {
            // Subclasses must override this; release and pointer replacement call it.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        
        /// <summary>
        /// Overload this to destroy all manage and unmanaged assets for this class <br></br>
        /// when IDispose.Dispose(bool disposing) is called.  Be sure to call the underlying <br></br>
        /// Dispose on the base class.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing) {
            // Dispose and the finalizer both end here, so the ownership rules are the same on
            // either path.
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
