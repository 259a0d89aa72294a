/*
 * Holds a native OpenGl_StateCounter pointer for managed code, together with a flag that says
 * whether this wrapper owns it. Releasing goes through ParancDisposed_Worker, whether it comes
 * from Dispose or from the finalizer. That method calls DeleteInstance only when the wrapper owns
 * the object and the pointer is not null, then clears the pointer and the flag. SetInstance and
 * the NativeInstancePtr setter delete an owned old object before storing a new one. Identity is
 * the native address, for Equals and for GetHashCode alike.
 */
namespace NativeHandles
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// super of all classes
    /// </summary>
    public abstract class StateCounterNativeBase: IDisposable, ICloneable
    {
        /// <summary>
        /// 构建函数以及初始化设置
        /// </summary>
        public enum InitMode {
            /// <summary>
            /// Uninitialized is the only member and is fixed at zero; nothing in this type reads
            /// it.
            /// </summary>
            Uninitialized=0,
        }
        #region Instance

        /// <summary>
        /// 本地指针
        /// </summary>
        [XmlIgnore]
        protected unsafe global::OpenGl_StateCounter* _NativeInstance;

        /// <summary>
        /// 析构时是否删除 
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// 构造时，也会实例化所有的结构
        /// </summary>
        /// <param name="instance">本地C++类型的指针</param>
        /// <param name="deleteOnFinalize">是否析构删除本地对象时，一起删除此对象</param>
        public unsafe StateCounterNativeBase(global::OpenGl_StateCounter* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // No validation is done; a null instance makes the wrapper disposed from the start.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 构造时，也会实例化所有的结构
        /// </summary>
        /// <param name="instance">本地C++类型的指针</param>
        public unsafe StateCounterNativeBase(global::OpenGl_StateCounter* instance)
        {
            _NativeInstance = instance;
            // This overload assumes ownership, so the native object is deleted when the wrapper is
            // disposed or finalized.
            _DeleteOnFinalize = true;
        }


        ~StateCounterNativeBase() {
            // Reached only when Dispose was not called, since Dispose suppresses finalization.
            ParancDisposed();
        }
        void ParancDisposed() {
            ParancDisposed_Worker();
        }
        unsafe void ParancDisposed_Worker() {
            // When the pointer is already null this block is skipped, so repeated Dispose calls or
            // a later finalizer run delete nothing.
            if (IsDisposed == false) {
                if (_DeleteOnFinalize) {
                    // Must be overridden for owned pointers; the base DeleteInstance throws, even
                    // on the finalizer thread.
                    DeleteInstance();
                }

                // Cleared for non-owning wrappers too, leaving every released wrapper null and not
                // owning.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        #region 指向本地指针的操作
        /// <summary>
        /// 先删除之前的本地对象(仅当本对象拥有且与新指针不同时),再设置本地指针
        /// </summary>
        /// <param name="instance">本地C++类型的指针</param>
        public unsafe void SetInstance(global::OpenGl_StateCounter* instance) {
            // The old object is deleted only when this wrapper owns it and the new pointer
            // differs, and the ownership flag keeps its current value for the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The ownership flag is not changed here, so an owning wrapper will delete the new
            // pointer on release as well.
            _NativeInstance = instance;
        }

        /// <summary>
        /// 获取或设置指向本地类型的指针
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr {
            get {
                IntPtr val = new IntPtr(_NativeInstance);
                IntPtr res = val;
                // Prevents finalization, and so deletion of the native object, before the address
                // has been copied out.
                GC.KeepAlive(this);
                return res;
            }
            set {
                global::OpenGl_StateCounter* val;
                IntPtr inPtr = value;
                // A zero IntPtr is stored as a null pointer, making the wrapper disposed.
                if (inPtr == IntPtr.Zero)
                    val = null;
                else
                    val = (global::OpenGl_StateCounter*)inPtr.ToPointer();

                // The current native object is deleted, when this wrapper owns it and the new
                // pointer differs, before the new address is stored, exactly as SetInstance
                // does.
                if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance();
                _NativeInstance = val;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 把指向本地类型的指针转换为本地类型
        /// </summary>
        public static unsafe global::OpenGl_StateCounter* To(IntPtr intPtr) {
            // A static conversion only; no wrapper state or ownership is touched.
            if (intPtr == IntPtr.Zero) {
                return null;
            }
            return (global::OpenGl_StateCounter*)intPtr.ToPointer();
        }
        #endregion
        #endregion
        #region ICloneable 成员
        /// <summary>
        /// 拷贝函数
        /// </summary>
        /// <returns>副本</returns>
        /// <remarks><para>拷贝</para></remarks>
        public virtual object Clone() {
            // Gives null until overridden, so this base type produces no copies.
            return null;
        }
        #endregion
        #region pos of IDisposable and IsNULL
        /// <summary>
        /// 是否是空对象
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        /// <summary>
        /// 是否实例已被彻底处理("存储处理实例所需的一切"被删除) 
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed {
            // Because `null == this` is false inside an instance member, only the pointer decides
            // the result.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return null == this || null == _NativeInstance;}
        }

        /// <summary>
        /// 是否析构时自动处理(释放实例所占内存、运行实例的析构)
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// 判断相等
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) {
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be this wrapper's runtime type or derived from it; wrappers of unrelated
            // types are never equal, whatever address they hold.
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return (_NativeInstance == ((StateCounterNativeBase)obj)._NativeInstance);
            }

            return false;
        }

        /// <summary>
        /// 由于Equals函数重写了,所以此函数也应该重写
        /// </summary>
        public override unsafe int GetHashCode() {
            // Wrappers with the same address hash alike; the int cast keeps only 32 bits of a
            // 64-bit address.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// 销毁
        /// </summary>
        protected virtual void DeleteInstance() {
            // Throws whenever an owning wrapper is released without a derived override.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// 析构函数 
        /// </summary>
        /// <remarks><para>GC进行清理时调用.</para></remarks>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
           // The two branches are identical, so explicit disposal and finalization release in the
           // same way.
           if (A_0) {
                ParancDisposed_Worker();
            } else {
                ParancDisposed_Worker();
            }
        }

        /// <summary>
        /// 显式调用的析构函数
        /// </summary>
        public void Dispose() {
            Dispose(true);
            // Finalization is switched off once the release has been done explicitly.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
    }
}
