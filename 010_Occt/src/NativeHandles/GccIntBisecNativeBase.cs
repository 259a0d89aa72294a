using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
namespace NativeHandles
{
    /// <summary>
    /// 所有具有本机实例的类的基类(非类型安全访问)。
    /// 此类包括本机内存管理。
    /// </summary>
    public abstract class GccIntBisecNativeBase : System.IDisposable, ICloneable
    {
        /// <summary>
        /// 基类 所提供的 用于 P/Invoke调用其对象的指针。
        /// </summary>
        [XmlIgnore]
        protected unsafe GccInt_Bisec* _NativeInstance;

        /// <summary>
        /// 对象销毁时(被垃圾收集时)是否删除本机对象。
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// 使用指定的本机实例初始化。
        /// </summary>
        public unsafe GccIntBisecNativeBase(GccInt_Bisec* instance, bool deleteOnFinalize)
        {
            // The wrapper takes this address as given; with deleteOnFinalize true it becomes
            // responsible for freeing the native object.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// 使用指定的本机实例初始化。将在对象销毁时(被垃圾收集时)删除本机对象。
        /// </summary>
        public unsafe GccIntBisecNativeBase(GccInt_Bisec* instance)
        {
            // Defaults to owning the native object, so disposal will delete it through
            // DeleteInstance.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~GccIntBisecNativeBase()
        {
            _Finalize();
        }
        /// <summary>
        /// Called by the finalizer; it shares _Dispose so both paths free at most once.
        /// </summary>
        private void _Finalize()
        {
            _Dispose();
        }
        /// <summary>
        /// 内存管理。
        /// </summary>
        private unsafe void _Dispose()
        {
            // IsDisposed is true once the pointer is null, so a second Dispose does nothing and
            // never deletes twice.
            if (!IsDisposed)
            {
                // 之前没有调用过Dispose，手动调用DeleteNativeInstance销毁本机对象。
                if (_DeleteOnFinalize) DeleteInstance();
                // 已经Finalize过的对象不需要调用任何 DeleteNativeInstance。
                _DeleteOnFinalize = false;
                // Clearing the pointer is what marks the wrapper disposed; IsDisposed reads only
                // this field.
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// 设置为其指向以及其对应的C++对象，并且在删除时使用会使用指定的销毁方法
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(GccInt_Bisec* instance)
        {
            // The old native object is deleted before the new address is stored, only when
            // this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// IpTr.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive after the read keeps the wrapper reachable until the address is copied
                // out.
                IntPtr rst = (IntPtr)_NativeInstance;
                GC.KeepAlive(this);
                return rst;
            }
            set
            {
                // Assigning deletes the current native object first, when this wrapper owns it and
                // the new pointer differs; the new address is then owned as before.
                if (_DeleteOnFinalize && value.ToPointer() != _NativeInstance) DeleteInstance();
                _NativeInstance = (GccInt_Bisec*)value.ToPointer();
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// 把一个进行了 IntPtr 的化转型成进行了 此类的本机实例的化转型.
        /// </summary>
        public static unsafe GccInt_Bisec* To(IntPtr intPtr)
        {
            // A zero handle maps to a null pointer rather than a cast of zero.
            if (intPtr == IntPtr.Zero) return null;
            return (GccInt_Bisec*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here; only subclasses that override it produce a copy.
        /// </summary>
        public virtual Object Clone()
        {
            return null;
        }

        /// <summary>
        /// 是否为<see cref="NULL"/>成员。
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL => IsDisposed;

        /// <summary>
        /// 标记是否已经销毁，通过判断<see cref="_NativeInstance"/>是否<see cref="IntPtr.Zero"/>。
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed => this == null || IntPtr.Zero == (IntPtr)_NativeInstance;

        /// <summary>
        /// 销毁时释放本机对象。
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get => _DeleteOnFinalize;
            set => _DeleteOnFinalize = value;  // 一旦设置为false则会在Finalized时泄露本机内存。
        }

        /// <summary>
        /// 判断是否引用相同的对象。
        /// </summary>
        public override unsafe bool Equals(object obj)
        {
            // A null argument is never equal, even for a disposed wrapper.
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Equality needs the argument to be of this wrapper's runtime type or derived from it,
            // then compares native addresses only.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((GccIntBisecNativeBase)obj)._NativeInstance;
            }
            return false;
        }
        /// <summary>
        /// The hash is the address truncated to 32 bits, so wrappers of one native object hash
        /// alike.
        /// </summary>
        public override unsafe int GetHashCode() => (int)_NativeInstance;

        /// <summary>
        /// Each concrete wrapper must override this; the base throws so an unimplemented free fails
        /// loudly.
        /// </summary>
        protected virtual void DeleteInstance() => throw new Exception("必须自己实现销毁内存!");
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            if (A_0)
            {
                // 使用：按照标准的Dispose模式[这样可以保证不管是明确Dispose还是隐式Finalize都可以自动销毁本机对象]
                _Dispose();
            }
            else
            {
                // 隐式 finalize.
                // 不要再此类型中添加释放其他对象资源的方法，由子类实现。
                _Dispose();
            }
        }

        #region IDisposable members

        // member "Dispose"是可选的，以显式方式 释放本机内存.
        public void Dispose()
        {
            // Always passes true, since this is never null inside an instance method.
            Dispose(this != null);

            // 不要终止.
            GC.SuppressFinalize(this);
            // Keeps the wrapper alive until suppression is registered.
            GC.KeepAlive(this);
        }
        #endregion

        /// <summary>
        /// 初始化模式。
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// 未初始化模式。
            /// </summary>
            Uninitialized = 0
        }
    }
}
