using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// 链接非托管对象类的抽象基类
    /// </summary>
    public abstract class TypedNativeHandle : IDisposable, ICloneable
    {
        #region Fields

        /// <summary>
        /// Never serialized, since a raw native pointer has no meaning outside this process.
        /// </summary>
        [XmlIgnore]
        protected unsafe NativeArray1OfBSplineCurve2d* _NativeInstance;

        /// <summary>
        /// When true, disposing or finalizing this wrapper frees the native object.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Initializes a new instance of the <see cref="TypedNativeHandle"/> class.
        /// </summary>
        /// <param name="instance">A pointer to an unmanaged object.</param>
        /// <param name="deleteOnFinalize">true if this instance is to be deleted on finalize; otherwise, false.</param>
        public unsafe TypedNativeHandle(NativeArray1OfBSplineCurve2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            // No null check is made; a null instance makes the wrapper report IsDisposed as true.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TypedNativeHandle"/> class.
        /// </summary>
        /// <param name="instance">A pointer to an unmanaged object.</param>
        public unsafe TypedNativeHandle(NativeArray1OfBSplineCurve2d* instance) {
            // This constructor always takes ownership of the native object.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #endregion

        #region Destructors

        /// <summary>
        /// Finalizes an instance of the <see cref="TypedNativeHandle"/> class.
        /// </summary>
        ~TypedNativeHandle() {
            // Finalizer path: it runs the same Destruct as an explicit Dispose, so the native
            // object is freed at most once.
            Dispose(false);
        }

        /// <summary>
        /// 强制释放所有占用资源并删除C++对象.
        /// </summary>
        private unsafe void Destruct() {
            // The IsDisposed check makes Destruct idempotent.
            if (!IsDisposed) {
                // Non-owning wrappers clear their pointer without freeing the native object.
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Both fields are cleared so later calls see a disposed wrapper.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Deletes the unmanaged instance.
        /// </summary>
        protected virtual void DeleteInstance() {
            // A subclass must override this; otherwise disposing an owning wrapper throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// 强制释放所有占用资源并删除C++对象.
        /// </summary>
        /// <param name="disposing">true to release all resources; otherwise, false.</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // The disposing flag is ignored, so explicit and finalizer disposal behave alike.
            Destruct();
        }

        /// <summary>
        /// Sets the instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public unsafe void SetInstance(NativeArray1OfBSplineCurve2d* instance) {
            // The old native object is deleted only when this wrapper owns it
            // and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// Converts a native pointer to a strongly typed object. 
        /// </summary>
        /// <param name="intPtr">A native pointer to an unmanaged object.</param>
        public static unsafe NativeArray1OfBSplineCurve2d* To(IntPtr intPtr) {
            // A zero pointer maps to a null native pointer.
            if (intPtr == IntPtr.Zero)
                return null;
            return (NativeArray1OfBSplineCurve2d*)intPtr.ToPointer();
        }

        /// <summary>
        /// Performs application-defined tasks associated with
        /// freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose() {
            // Releases the native object now rather than waiting for the finalizer.
            Dispose(true);
            // The finalizer is suppressed because the native object has already been released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public virtual object Clone() {
            // The base class returns null; subclasses override this.
            return null;
        }
        #endregion

        #region Hash-Code and Equals
        /// <summary>
        /// 与指定的 System.Object判断是否相等.
        /// </summary>
        /// <param name="obj">System.Object instance to compare with.</param>
        /// <returns>
        /// true if the specified System.Object refers to the same underlying
        /// unmanaged object; otherwise, false.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {
            // Comparing with null always gives false.
            if (Object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            // Accepts the same type or any subtype of this instance's type, so the result can
            // differ depending on which side the comparison starts from.
            if (GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                // Equality means both wrappers hold the same native pointer.
                return ((_NativeInstance == ((TypedNativeHandle)obj)._NativeInstance) ? (1) : (0)) != 0;
            }
            return false;
        }

        /// <summary>
        /// 获取当前对象的哈希码。
        /// </summary>
        /// <returns>当前对象的哈希码。</returns>
        public override unsafe int GetHashCode() {
            // On 64-bit the pointer is truncated to 32 bits; equal pointers still give equal
            // hashes.
            return (int)(_NativeInstance);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a pointer to an unmanaged object.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get {
                // Returns IntPtr.Zero once the wrapper has been disposed.
                IntPtr ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set {
                NativeArray1OfBSplineCurve2d* tmp;
                IntPtr from = value;
                if (from == IntPtr.Zero)
                    tmp = null;
                else
                    tmp = (NativeArray1OfBSplineCurve2d*)from.ToPointer();
                // The current native object is deleted before the new pointer is stored, only
                // when this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && tmp != _NativeInstance) DeleteInstance();
                _NativeInstance = tmp;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// IsNull query.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        /// <summary>
        /// 获得一个值, 该值指示当前对象是否已经删除（内部非托管对象已经释放）
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed {
            // Only a null pointer counts as disposed.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return ((null != this && !(null == _NativeInstance)) ? (0) : (1)) != 0; }
        }

        /// <summary>
        /// Gets or sets whether to release the unmanaged object on the destructor of the managed Delegate. 
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// 指示非托管对象初始化方式
        /// </summary>
        public enum InitMode {
            /// <summary>
            /// 非托管对象未初始化
            /// </summary>
            Uninitialized
        };
        #endregion
    }
}
