/*
 * Wraps a raw native OSD_Environment pointer in a disposable managed object that decides, through
 * the _DeleteOnFinalize flag, whether the native object is destroyed when the wrapper is disposed,
 * finalized or pointed elsewhere. EnvironmentHandleBase holds the pointer and the flag and sends
 * every deletion through the virtual DeleteInstance. EnvironmentHandle overrides DeleteInstance to
 * hand the pointer to Module1.bidn. Dispose and the finalizer both go through
 * ReleaseNativeInstance, which clears the pointer and the flag so that a second pass does nothing.
 * OSD_Environment adds Cast and To, which turn an IntPtr into a wrapper or a typed pointer and map
 * IntPtr.Zero to null.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class EnvironmentHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// The native object this wrapper stands for; a null value is what IsDisposed and IsNULL
        /// report as an empty wrapper.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::OSD_Environment* _NativeInstance;
        /// <summary>
        /// Ownership flag: when true, this wrapper deletes the native object on Dispose, on
        /// finalization and when SetInstance or NativeInstancePtr replace the pointer; when false,
        /// the pointer is only borrowed.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// 初始化类的实例，并可指示销毁实例时回收此实例内存和销毁非托管内存。
        /// </summary>
        public unsafe EnvironmentHandleBase(global::OSD_Environment* instance, [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// 初始化类的实例，并指示销毁实例时回收此实例内存和销毁非托管内存。
        /// </summary>
        public unsafe EnvironmentHandleBase(global::OSD_Environment* instance)
        {
            this._NativeInstance = instance;
            // The single-argument form always takes ownership, so a later Dispose or finalization
            // deletes the native object.
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// 释放非托管内存，不可手动调用！
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            // IsDisposed is true once the pointer is zero, so a second Dispose skips the whole
            // block and nothing is deleted twice.
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Both fields are cleared even when the pointer was only borrowed, so the wrapper
                // ends up empty and a borrowed object is dropped without being deleted.
                _DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// 设置C++实例指针。
        /// </summary>
        public unsafe void SetInstance(global::OSD_Environment* instance)
        {
            // DeleteInstance runs only when this wrapper owns it and the new pointer differs, so
            // the old object is freed.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // The ownership flag is left as it was, so a wrapper that owned the old object also
            // owns the new one.
            this._NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(this._NativeInstance);
                // Keeping the wrapper reachable until the address has been copied stops its
                // finalizer from deleting the native object while this getter runs.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::OSD_Environment* instance;
                IntPtr intPtr = value;
                if (intPtr == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::OSD_Environment*)intPtr.ToPointer();
                }
                // As with SetInstance, the previous native object is deleted, when this
                // wrapper owns it and the new pointer differs, before the new pointer is
                // stored.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Only converts: IntPtr.Zero becomes null and any other value is reinterpreted as
        /// OSD_Environment*; no wrapper is made and no ownership is taken.
        /// </summary>
        public static unsafe global::OSD_Environment* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::OSD_Environment*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base version returns null; OSD_Environment overrides it to make a wrapper over the
        /// same pointer.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// Gives the same answer as IsDisposed: true when no native pointer is held.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        /// <summary>
        /// True when the native pointer is zero. That happens when the wrapper was built over null
        /// or when a release, DeleteInstance or a setter cleared the pointer.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return ((null == this) || (((IntPtr)this._NativeInstance) == IntPtr.Zero));
            }
        }

        /// <summary>
        /// 设置或获取终结对象是否销毁此实例。
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Changing this after construction decides whether the next Dispose, finalization
                // or pointer replacement deletes the current native object.
                this._DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be of this object's runtime type or derived from it. Two such wrappers are
            // then equal when they hold the same native address, whatever their ownership flags.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == ((EnvironmentHandleBase)obj)._NativeInstance);
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The pointer value is narrowed to int, so wrappers that Equals treats as equal get
            // the same hash.
            return ((int)this._NativeInstance);
        }

        /// <summary>
        /// 销毁当前实例(注意托管代码此方法和IDispose有区别)。
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Every concrete wrapper needs an override, because this base version throws whenever
            // an owned pointer is released.
            throw new Exception("必须自己实现销毁内存!");
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument does not change the path: both branches release the native
            // object the same way.
            if (disposing)
            {
                this.ReleaseNativeInstance();
            }
            else
            {
                this.ReleaseNativeInstance();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The release has already happened, so suppressing finalization stops the finalizer
            // from repeating it.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~EnvironmentHandleBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// 类的初始化模式。
        /// </summary>
        public enum InitMode
        {
            Uninitialized
        }
    }

    /// <summary>
    /// 环境变量类。
    /// </summary>
    public abstract partial class EnvironmentHandle : NativeHandles.EnvironmentHandleBase
    {
        /// <summary>
        /// Passes the pointer and the value 1 to Module1.bidn, then nulls the field so that later
        /// checks see an empty wrapper; a zero pointer is left alone.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            var instance = this._NativeInstance;
            if ((IntPtr)instance != IntPtr.Zero)
            {
                Module1.bidn(instance, 1);
                this._NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 环境变量类。
    /// </summary>
    public partial class OSD_Environment : NativeHandles.EnvironmentHandle
    {
        /// <summary>
        /// 将System.IntPtr对象转换成OSD_Environment类对象。
        /// </summary>
        public static unsafe OSD_Environment Cast(IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            OSD_Environment result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // deleteOnFinalize is passed straight through, so the caller chooses whether the
                // new wrapper deletes the native object.
                result = new OSD_Environment((global::OSD_Environment*)instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }

        /// <summary>
        /// 将System.IntPtr对象转换成OSD_Environment类对象。
        /// </summary>
        public static unsafe OSD_Environment Cast(IntPtr instance)
        {
            OSD_Environment result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new OSD_Environment((global::OSD_Environment*)instance.ToPointer());
            }
            return result;
        }

        public override unsafe object Clone()
        {
            // The clone wraps the same pointer but does not own it.
            return new OSD_Environment(this.NativeInstance, false);
        }

        /// <summary>
        /// 将非托管内存强制转换成<see cref="global::OSD_Environment*"/>。
        /// </summary>
        public static unsafe new global::OSD_Environment* To(IntPtr instancePtr)
        {
            // Hides the inherited To but keeps its mapping: zero becomes null and anything else is
            // reinterpreted as OSD_Environment*.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::OSD_Environment*)instancePtr.ToPointer();
        }
    }
}
