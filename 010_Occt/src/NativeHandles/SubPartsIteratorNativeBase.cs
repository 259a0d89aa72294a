/*
 * Wraps a raw pointer to a native IFGraph_SubPartsIterator and tracks whether the wrapper owns it
 * through the _DeleteOnFinalize flag. The pointer arrives through a constructor, SetInstance or
 * NativeInstancePtr. When an owned pointer is replaced or the wrapper is disposed, DeleteInstance
 * is called. The base DeleteInstance only throws, so an owned pointer can be released without an
 * exception only once a subclass overrides it. After release the pointer is zero, which is what
 * IsDisposed and IsNULL report.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
namespace NativeHandles
{
    public unsafe abstract class SubPartsIteratorNativeBase : global::System.IDisposable, global::System.ICloneable
    {
        /// <summary>
        /// A zero pointer means the wrapper is empty or released; every state check reads this
        /// field.
        /// </summary>
        [XmlIgnore]
        protected global::IFGraph_SubPartsIterator* _NativeInstance;
        /// <summary>
        /// When true, this wrapper must free the native object; it is cleared on release so a later
        /// Dispose does not free it again.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public enum InitMode
        {
            Uninitialized,
        }
        public SubPartsIteratorNativeBase( global::IFGraph_SubPartsIterator* instance,
                  [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// With no flag given, the wrapper takes ownership of the pointer.
        /// </summary>
        public SubPartsIteratorNativeBase( global::IFGraph_SubPartsIterator* instance )
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Works only while a pointer is held, so a second call is harmless: the first zeroes the
        /// pointer and the second sees IsDisposed. If DeleteInstance throws, the flag and pointer
        /// are left as they were.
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
                _NativeInstance = (global::IFGraph_SubPartsIterator*)0;
            }
        }
        /// <summary>
        /// The current instance is deleted only when this wrapper owns it and the new pointer
        /// differs.
        /// </summary>
        public void SetInstance(global::IFGraph_SubPartsIterator* instance)
        {
            // The new pointer inherits the current ownership flag, and passing the pointer already
            // held frees nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            // KeepAlive keeps the wrapper reachable until the pointer has been copied into the
            // result.
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::IFGraph_SubPartsIterator* temp;
                IntPtr valPtr = (IntPtr)value;
                if(valPtr == IntPtr.Zero)
                {
                    temp = (global::IFGraph_SubPartsIterator*)0;
                }
                else
                {
                    temp = (global::IFGraph_SubPartsIterator*)valPtr.ToPointer();
                }
                // The old object is freed only when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored.
                if (_DeleteOnFinalize && temp != _NativeInstance) DeleteInstance();
                _NativeInstance = temp;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Converts without touching any wrapper or ownership; IntPtr.Zero maps to a null pointer.
        /// </summary>
        public static global::IFGraph_SubPartsIterator* To(IntPtr intPtr)
        {
            if(intPtr == IntPtr.Zero)
            {
                return (global::IFGraph_SubPartsIterator*)0;
            }
            return (global::IFGraph_SubPartsIterator*)intPtr.ToPointer();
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
                // Inside an instance member this is never null, so the result depends on the
                // pointer alone.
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
        /// <summary>
        /// Equality is by native address only and ignores ownership; obj must be of this instance's
        /// runtime type or derived from it, otherwise the result is false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (IntPtr)_NativeInstance == (IntPtr)((SubPartsIteratorNativeBase)obj)._NativeInstance;
            }
            return false;
        }
        /// <summary>
        /// Narrows the address to int, so two wrappers that are Equal also hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)_NativeInstance;
        }
        /// <summary>
        /// 销毁内存
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        /// <summary>
        /// Dispose方法
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release the same way; the disposing flag does not change how the
            // native object is freed.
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
            // Releases first, then SuppressFinalize keeps the object off the finalization queue;
            // KeepAlive holds the wrapper until both calls return.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

    }
}
