namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    /// <summary>
    /// Base for wrappers holding a LocOpe_Pipe pointer. Equality and hashing go by that pointer,
    /// and ownership is decided by _DeleteOnFinalize.
    /// </summary>
    public abstract class PipeBase
        : IDisposable, ICloneable
    {
        /// <summary>
        /// C++实例地址
        /// </summary>
        [XmlIgnore]
        protected unsafe LocOpe_Pipe* _NativeInstance;



        /// <summary>
        /// 是否销毁C++对象
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;



        /// <summary>
        /// Lets the caller choose whether this wrapper frees the native object on release.
        /// </summary>
        public unsafe PipeBase(LocOpe_Pipe* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Without an ownership flag, the wrapper owns the native object and frees it on release.
        /// </summary>
        public unsafe PipeBase(LocOpe_Pipe* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Idempotent. Once the pointer is null, IsDisposed is true and nothing more happens.
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            if (IsDisposed == false)
            {
                // A non-owning wrapper only drops its pointer.
                if (_DeleteOnFinalize == true)
                {
                    this.DeleteInstance();
                }

                // Clears ownership as well as the pointer, so a later SetInstance cannot free the
                // same object again through this flag.
                _DeleteOnFinalize = false;
                _NativeInstance = default;
            }
        }

        /// <summary>
        /// Frees the current object first, only when this wrapper owns it and the new pointer
        /// differs.
        /// </summary>
        public unsafe void SetInstance(LocOpe_Pipe* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// C++实例地址
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = (IntPtr)_NativeInstance;
                // Keeps this wrapper from being collected before the pointer is read.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Converts before releasing, so a zero value leaves the wrapper empty.
                LocOpe_Pipe* newInstance = (value == IntPtr.Zero) ? null : (LocOpe_Pipe*)value.ToPointer();

                // Frees the old object only when this wrapper owns it and the new pointer
                // differs.
                if (_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance();
                _NativeInstance = newInstance;
                GC.KeepAlive(this);
            }

        }

        /// <summary>
        /// 将IntPtr转换为 <see cref='Occt.LocOpe_Pipe'/>.
        /// </summary>
        /// <param name="intPtr">
        /// C++实例地址
        /// </param>
        /// <returns>
        /// 类成员
        /// </returns>
        public static unsafe LocOpe_Pipe* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (LocOpe_Pipe*)intPtr.ToPointer();
        }
        /// <summary>
        /// Returns null here. Derived wrappers override it to share the pointer.
        /// </summary>
        public virtual object Clone() => null;

        /// <summary>
        /// 是否已空(此成员时为了兼容底层空值)
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL => IsDisposed;
        /// <summary>
        /// C++对象是否销毁
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            // True whenever no native pointer is held, whether it was released or never set.
            [return: MarshalAs(UnmanagedType.U1)]
            get => (bool)((_NativeInstance != null && null != this) ? (false) : true);
        }



        /// <summary>
        /// 是否销毁C++对象
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => _DeleteOnFinalize;
            [param: MarshalAs(UnmanagedType.U1)]
            set => _DeleteOnFinalize = value;
        }

        /// <summary>
        /// Compares the native pointers held, not the wrapper references.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // obj must be this wrapper's runtime type or derived from it, so equality need not be
            // symmetric across subclasses.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (bool)(_NativeInstance == ((PipeBase)obj)._NativeInstance);
            }
            return false;
        }

        /// <summary>
        /// On a 64-bit process the pointer is truncated to 32 bits. For example, 0x1_0000_0010
        /// hashes to 16.
        /// </summary>
        public override unsafe int GetHashCode() => (int)_NativeInstance;



        /// <summary>
        /// Wrappers that can be released must override this. The base version throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Both branches release the native object.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseNativeInstance();
                return;
            }

            ReleaseNativeInstance();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Called after release, so finalization is suppressed only once the native object is
            // handled.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~PipeBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Selects the constructor that leaves the native object unset.
        /// </summary>
        public enum InitMode
        {
            Uninitialized,
        }

    }

}
namespace NativeHandles
{
    using System;
    using System.Runtime.InteropServices;

    public abstract partial class PipeOwnerBase
        : PipeBase
    {

        protected override unsafe void DeleteInstance()
        {
            LocOpe_Pipe* instance = _NativeInstance;
            // Null means nothing is held or it is already freed, so the native calls are skipped.
            if (null != instance)
            {
                LocOpe_Pipe* native = instance;
                // Both native calls run in this order on the same address before the field is
                // cleared.
                Module1.bgil(native);
                Module1.bpiv(native);
                // Prevents a second free through Dispose, SetInstance or NativeInstancePtr.
                _NativeInstance = default;
            }
        }

    }

}
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using NativeHandles;
    using Occt;

    public partial class LocOpe_Pipe
    : NativeHandles.PipeOwnerBase
    {
        /// <summary>
        /// 将IntPtr转换为 <see cref='Occt.LocOpe_Pipe'/>.
        /// </summary>
        /// <param name="instancePtr">
        /// C++实例地址
        /// </param>
        /// <returns>
        /// 类成员
        /// </returns>
        public static unsafe new global::LocOpe_Pipe* To(IntPtr instancePtr)
        {
            // A zero IntPtr maps to null. Other values are cast without a type check.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::LocOpe_Pipe*)instancePtr.ToPointer();
        }



        /// <summary>
        /// 从 <see cref='System.IntPtr'/> 转换为 <see cref='Occt.LocOpe_Pipe'/>.
        /// </summary>
        /// <param name="instance">
        /// The data type <see cref='System.IntPtr'/> to be converted to data type <see cref='Occt.LocOpe_Pipe'/>.
        /// </param>
        /// <param name="deleteOnFinalize">
        /// 是否销毁C++对象
        /// </param>
        public static unsafe new LocOpe_Pipe Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address gives null. Otherwise deleteOnFinalize decides ownership.
            return (((IntPtr)instance) == (IntPtr)0) ? null : new LocOpe_Pipe((global::LocOpe_Pipe*)(IntPtr)(instance), deleteOnFinalize);
        }
        /// <summary>
        /// 从 <see cref='System.IntPtr'/> 转换为 <see cref='Occt.LocOpe_Pipe'/>.
        /// </summary>
        /// <param name="instance">
        /// The data type <see cref='System.IntPtr'/> to be converted to data type <see cref='Occt.LocOpe_Pipe'/>.
        /// </param>
        public static unsafe new LocOpe_Pipe Cast(IntPtr instance)
        {
            // A zero address gives null. Otherwise the one-argument constructor makes this wrapper
            // the owner.
            return (((IntPtr)instance) == (IntPtr)0) ? null : new LocOpe_Pipe((global::LocOpe_Pipe*)(IntPtr)(instance));
        }

        /// <summary>
        /// Support Lazy copy
        /// </summary>
        public override unsafe object Clone()
        {
            // Shares the pointer, so the clone is equal to this wrapper. The clone does not own
            // it.
            return new global::Occt.LocOpe_Pipe(NativeInstance, false);
        }
    }

}
