namespace NativeHandles
{
    /// <summary>
    /// 类 Bisector_PolyBis 的封装类
    /// </summary>
    abstract public class BisectorPolyBisHandleBase : global::System.IDisposable, global::System.ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }

        #region 私有字段
        [global::System.Xml.Serialization.XmlIgnore]
        protected unsafe Bisector_PolyBis *_NativeInstance;

        /// <summary>
        /// <para>True if the finalizer should delete the native instance of this object.</para>
        /// <para>If thr native instance will be handled by c++ code, then this object also should be Disposed immediately without Dispose or Close method (using GC.SuppressFinalize(object o) method maybe).</para>
        /// <para>According to Standard_MMgrOpt, delete/Delete on a null pointer has no effect, so we don't have to test it.</para>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion

        #region 构造函数
        /// <summary>Constructor (internal).</summary>
        public unsafe BisectorPolyBisHandleBase(Bisector_PolyBis *instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A wrapper built with a null pointer reports IsDisposed as true from the start, so
            // ReleaseNative does nothing for it.
            _NativeInstance = instance;
            // When false, the wrapper only borrows the pointer and ReleaseNative never frees it;
            // the native owner must keep it alive for as long as this wrapper is used.
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>Constructor (internal).</summary>
        public unsafe BisectorPolyBisHandleBase(Bisector_PolyBis *instance) 
        {
            // This overload takes ownership, so the native object is freed on Dispose or
            // finalization.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        #endregion

        #region 析构函数
        /// <summary>
        /// Finalizer
        /// </summary>
        ~BisectorPolyBisHandleBase()
        {
            // Dispose(false) runs on the finalizer thread. It releases the same way as
            // Dispose(true), because both branches call ReleaseNative.
            Dispose(false);
        }

        private unsafe void ReleaseNative()
        {
            // This makes release idempotent. After the first pass the pointer is null, IsDisposed
            // is true, and later Dispose or finalizer calls do nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // The flag is cleared as well as the pointer, so a pointer set later through
                // SetInstance is not freed unless DeleteOnFinalize is set again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        #endregion

        #region 指针管理
        /// <summary>
        /// 将类代表的内存对象交给对象托管。
        /// </summary>
        public unsafe void SetInstance(Bisector_PolyBis *instance)
        {
            // DeleteInstance frees the current native object only when this wrapper owns it and
            // the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            _NativeInstance = instance;
        }

        /// <summary>
        /// 非托管对象的本机指针
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public unsafe global::System.IntPtr NativeInstancePtr
        {
            get 
            {
                global::System.IntPtr ret = new global::System.IntPtr(_NativeInstance);
                // KeepAlive keeps the wrapper reachable until the pointer has been read. Without
                // it, the finalizer could free the native object while the caller is still taking
                // its address.
                global::System.GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // The new pointer is converted first, then the current one is freed through
                // DeleteInstance only when this wrapper owns it and the new pointer differs.
                // IntPtr.Zero leaves the wrapper empty.
                Bisector_PolyBis *ptr = (Bisector_PolyBis *)value.ToPointer();
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                
                _NativeInstance = ptr;
                global::System.GC.KeepAlive(this);
            } 
        }
        
        /// <summary>
        /// 将IntPtr指针转为real*指针，为C++转换提供更便利的表示方法。
        /// </summary>
        public unsafe static Bisector_PolyBis *To(global::System.IntPtr intPtr)
        {
            // IntPtr.Zero maps to a null pointer, so callers can test the result against null.
            if (intPtr == global::System.IntPtr.Zero)
                return null;

            return (Bisector_PolyBis*)intPtr.ToPointer();
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        public virtual object Clone()
        {
            // The base type cannot copy a native object; derived wrappers override this.
            return null;
        }
        #endregion

        #region 公共属性
        /// <summary>
        /// 判断是否为空对象
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        /// <summary>
        /// True if this instance is disposed.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed
        { 
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] 
            get { return ((null != (object)this) && (global::System.IntPtr.Zero != (global::System.IntPtr)_NativeInstance)) ? false : true; } 
        }

        /// <summary>
        /// True if the native instance should be deleted after the managed wrapper has been garbage collected.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool DeleteOnFinalize { 
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] 
            get { return _DeleteOnFinalize; }
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; } }
        #endregion

        #region 对象范型
        /// <summary>
        /// Checks for equality of the underlying object pointer. Overloaded operators called in unmanaged code cause the managed wrapper object to compare unequal, when all subresults might compare equal.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (global::System.Object.ReferenceEquals(null, obj))
            {
                global::System.GC.KeepAlive(this);
                return false;
            }
            // obj must be this wrapper's runtime type or derived from it. A base-typed wrapper can
            // therefore equal a derived one, while the reverse call returns false.
            if (this.GetType().IsInstanceOfType(obj))
            {
                global::System.GC.KeepAlive(this);
                // Equality is identity of the native object: two distinct wrappers around one
                // pointer compare equal, and two disposed wrappers compare equal because both
                // pointers are null.
                return ((global::System.IntPtr)this._NativeInstance) == ((global::System.IntPtr)((BisectorPolyBisHandleBase)obj)._NativeInstance);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the hash code on the underlying object pointer.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            // The hash comes from the same pointer Equals compares, so equal wrappers hash alike.
            // On 64-bit the cast keeps only the low 32 bits. Disposing changes the hash, because
            // the pointer becomes zero.
            return (int)_NativeInstance;
        }
        #endregion
        
        #region 析构方法
        /// <summary>
        /// 销毁非托管指针。必须实现删除方法。
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Every concrete wrapper must override this. Otherwise releasing an owned, non-null
            // pointer throws, on the finalizer thread as well.
            throw new global::System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// 
        /// If disposing equals true, the method has been called directly or indirectly by a user's code. Managed and unmanaged resources can be disposed.
        /// 
        /// If disposing equals false, the method has been called by the runtime from inside the finalizer and you should not reference other objects. Only unmanaged resources can be disposed.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            // Both branches behave the same; the flag only records whether user code or the
            // finalizer made the call.
            if (A_0)
            {
                // Dispose
                ReleaseNative();
            }
            else
            {
                // Finalize
                ReleaseNative();
            }
        }

        /// <summary>
        /// 立即处置当前实例所持有的全部资源。
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed only after the native object is released, so a throw
            // during release leaves the finalizer in place as a fallback.
            global::System.GC.SuppressFinalize(this);
            // KeepAlive keeps the wrapper reachable until disposal is finished, so its finalizer
            // cannot run at the same time.
            global::System.GC.KeepAlive(this);
        }
        #endregion
    }
}
