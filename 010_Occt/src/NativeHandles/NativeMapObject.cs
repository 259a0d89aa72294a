/*
 * Wraps a raw NCollection_BaseMap pointer in a disposable .NET object, and an ownership flag
 * decides whether the native map is freed. A constructor, SetInstance or the NativeInstancePtr
 * setter stores the pointer. Dispose and the finalizer both go through Dispose(bool) to
 * __ExceptionDispose__, which calls the overridable DeleteInstance only when the wrapper owns the
 * pointer, then zeroes the pointer and the flag. IsDisposed, IsNULL, Equals and GetHashCode all
 * read the stored pointer, so replacing or clearing it changes the disposed state and the identity
 * together.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Same ownership model as SkydomeBackgroundNativeObject applied to native map pointers, but _DeleteOnFinalize
    /// has no initializer, so it defaults to false until a constructor sets it.
    /// </summary>
    public abstract unsafe class NativeMapObject : IDisposable, ICloneable
    {
        /// <summary>
        /// Specifies the initialization mode.
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// Unitialized - no native type allocated, SetInstance must be called to initialize.
            /// </summary>
            Uninitialized = 0,
        }
        
        [XmlIgnore]
        protected global::NCollection_BaseMap* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public NativeMapObject(global::NCollection_BaseMap* instance, bool deleteOnFinalize)
        {
            // The pointer is stored as given, even when null, in which case IsDisposed is already
            // true; deleteOnFinalize false makes a borrowing wrapper that never frees it.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public NativeMapObject(global::NCollection_BaseMap* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Finalizer.
        /// </summary>
        ~NativeMapObject()
        {
            Dispose(false);
        }

        /// <summary>
        /// 异常或关闭强制销毁对象，起终结器作用并释放所有非托管的资源
        /// </summary>
        private void __ExceptionDispose__()
        {
            // A zero pointer means there is nothing to free, so a second Dispose, or a finalizer
            // running after Dispose, returns here.
            if (IsDisposed) return;
            if (_DeleteOnFinalize)
                DeleteInstance();
            // DeleteInstance has already run with the pointer still set, so a subclass can read it
            // there; clearing both fields afterwards turns later calls into no-ops.
            _DeleteOnFinalize = false;
            _NativeInstance = (global::NCollection_BaseMap*)0;
        }

        public void SetInstance(global::NCollection_BaseMap* instance)
        {
            // Example: an owning wrapper holds p, and SetInstance(q) deletes p, stores q and stays
            // owning; SetInstance(p) on a wrapper already holding p deletes nothing. The ownership
            // flag is not changed here.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public System.IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new System.IntPtr(_NativeInstance);
                // KeepAlive keeps the wrapper reachable until the address has been copied, so the
                // finalizer cannot free the native map in between.
                System.GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::NCollection_BaseMap* ptr;
                if (value == System.IntPtr.Zero)
                    ptr = (global::NCollection_BaseMap*)0;
                else
                    ptr = (global::NCollection_BaseMap*)value.ToPointer();
                // Assigning a pointer first releases the current one, only when this wrapper
                // owns it and the new pointer differs.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                System.GC.KeepAlive(this);
            }
        }

        public static global::NCollection_BaseMap* ToNative(System.IntPtr intPtr)
        {
            // Zero maps to a null pointer; any other value is reinterpreted as the same address
            // without checks.
            if (intPtr == System.IntPtr.Zero)
                return (global::NCollection_BaseMap*)0;

            return (global::NCollection_BaseMap*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // The base returns null; wrappers that support cloning override this.
            return null;
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The pointer test carries the result: it is zero after construction with null,
                // after SetInstance(null) or after teardown.
                return null == this || (IntPtr)_NativeInstance == (IntPtr)0;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }

            // Changing this after construction moves responsibility: false before Dispose leaves
            // the native map allocated, and true makes the next teardown call DeleteInstance.
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }

            // obj must be of this wrapper's runtime type or derive from it; equality then means
            // both wrap the same native address, whatever their ownership flags.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return _NativeInstance == ((NativeMapObject)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // The address is truncated to int, so equal pointers give equal hashes, as Equals
            // requires.
            return (int)_NativeInstance;
        }
        
        protected virtual void DeleteInstance()
        {
            // This runs only when a wrapper owns its pointer and no subclass overrides it, and
            // then Dispose, SetInstance or the pointer setter throw.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Dispose方法的安全调用模式实现 
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The explicit path and the finalizer path run the same teardown, and the disposing
            // argument is not consulted.
            __ExceptionDispose__();
        }

        /// <summary>
        /// 释放所有资源
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }

}
