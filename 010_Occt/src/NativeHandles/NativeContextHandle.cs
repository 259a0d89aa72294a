/*
 * Wraps a raw IFSelect_ContextModif pointer together with an ownership flag, and releases the
 * native object on Dispose or in the finalizer. Both paths reach m_Dispose. It calls the
 * subclass's DeleteInstance only when the wrapper owns a non-null pointer, and then clears both
 * the flag and the pointer. SetInstance and the NativeInstancePtr setter replace the pointer,
 * first freeing the old one when it is owned and differs from the new one. Equality and hashing
 * look only at the pointer value, so two wrappers over one native object compare equal.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
namespace NativeHandles
{
    public unsafe abstract class NativeContextHandle : global::System.IDisposable, global::System.ICloneable
    {
        /// <summary>
        /// Raw native pointer. Zero means no object, and IsDisposed and IsNULL then report true.
        /// </summary>
        [XmlIgnore]
        protected global::IFSelect_ContextModif* _NativeInstance;
        /// <summary>
        /// When true, DeleteInstance runs on Dispose or finalization. The one-argument constructor
        /// sets it to true; the two-argument constructor takes it from the caller.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public enum InitMode
        {
            Uninitialized,
        }
        /// <summary>
        /// Stores the pointer as given. A zero pointer yields a wrapper that already reports
        /// IsDisposed.
        /// </summary>
        public NativeContextHandle( global::IFSelect_ContextModif* instance,
                  [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public NativeContextHandle( global::IFSelect_ContextModif* instance )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Runs its body at most once per pointer. Afterwards the pointer is zero, so IsDisposed is
        /// true and later calls do nothing. The flag is cleared even when no delete ran, so the
        /// wrapper no longer claims ownership.
        /// </summary>
        private void m_Dispose()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = (global::IFSelect_ContextModif*)0;
            }
        }
        /// <summary>
        /// Frees the current object only when this wrapper owns it and the new pointer
        /// differs, then stores the new pointer.
        /// </summary>
        public void SetInstance(global::IFSelect_ContextModif* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                // KeepAlive keeps this wrapper reachable until the pointer has been read, so the
                // finalizer cannot free the native object while the value is being copied out.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::IFSelect_ContextModif* temp;
                IntPtr valPtr = (IntPtr)value;
                // Zero maps to a null pointer. Any other value is reinterpreted as an
                // IFSelect_ContextModif pointer without any check.
                if(valPtr == IntPtr.Zero)
                {
                    temp = (global::IFSelect_ContextModif*)0;
                }
                else
                {
                    temp = (global::IFSelect_ContextModif*)valPtr.ToPointer();
                }
                // The old object is freed only when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored.
                if (_DeleteOnFinalize && temp != _NativeInstance) DeleteInstance();
                _NativeInstance = temp;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Converts an IntPtr to a typed pointer, with zero becoming null. It creates no wrapper
        /// and takes no ownership.
        /// </summary>
        public static global::IFSelect_ContextModif* To(IntPtr intPtr)
        {
            if(intPtr == IntPtr.Zero)
            {
                return (global::IFSelect_ContextModif*)0;
            }
            return (global::IFSelect_ContextModif*)intPtr.ToPointer();
        }
        public virtual object Clone()
        {
            return null;
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this == null || (IntPtr)_NativeInstance == IntPtr.Zero;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // IsInstanceOfType accepts obj when it is this wrapper's runtime type or a subclass of
            // it. A base-typed wrapper can therefore equal a derived one over the same pointer,
            // while the derived one asked the other way returns false.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (IntPtr)_NativeInstance == (IntPtr)((NativeContextHandle)obj)._NativeInstance;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // The hash is the pointer value converted to int, consistent with Equals, which also
            // compares only the pointer.
            return (int)_NativeInstance;
        }
        /// <summary>
        /// 销毁内存
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Subclasses are expected to override this. With the base version, an owned non-null
            // pointer makes Dispose throw here.
            throw new Exception("必须自己实现销毁内存!");
        }
        /// <summary>
        /// Dispose方法
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Dispose and the finalizer take the same release path through m_Dispose.
            if (disposing)
            {
                m_Dispose();
            }
            else
            {
                m_Dispose();
            }
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after release stops the finalizer from running
            // Dispose(false) again. m_Dispose would skip it anyway, because the pointer is already
            // zero.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// 终结器，未调用Dispose时释放内存
        /// </summary>
        ~NativeContextHandle()
        {
            // Runs only when Dispose was never called, and frees the native object if this wrapper
            // still owns it.
            Dispose(false);
        }

    }
}
