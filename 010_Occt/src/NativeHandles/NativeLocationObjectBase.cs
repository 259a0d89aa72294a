/*
 * Wraps a TopLoc_Location pointer with a flag saying whether this wrapper owns it, and routes
 * every release through the overridable DeleteInstance. Dispose() and the finalizer both call
 * Dispose(bool), which ignores its argument and runs FinalizePrivate; that deletes an owned object
 * once, then clears the pointer and the flag so repeat calls do nothing. The NativeInstancePtr
 * setter and SetInstance replace the pointer after freeing an owned old one. Equals and
 * GetHashCode look only at the pointer value.
 */
using Occt;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class NativeLocationObjectBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::TopLoc_Location* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeLocationObjectBase(global::TopLoc_Location* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            this._NativeInstance = (global::TopLoc_Location*)(instance);
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        public unsafe NativeLocationObjectBase(global::TopLoc_Location* instance)
        {
            this._NativeInstance = (global::TopLoc_Location*)(instance);
            this._DeleteOnFinalize = true;
        }
        /// <summary>
        /// Checks IsDisposed first so a null pointer never reaches DeleteInstance; clearing the
        /// flag too means a pointer set afterwards is not owned unless DeleteOnFinalize is set
        /// again.
        /// </summary>
        private unsafe void FinalizePrivate()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current pointer before taking the new one, only when this wrapper owns it
        /// and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::TopLoc_Location* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = (global::TopLoc_Location*)(instance);
        }
        /// <summary>
        /// The getter calls GC.KeepAlive so the finalizer cannot delete the object while its
        /// address is being read; the setter turns Zero into null and frees an owned old object
        /// only when the new pointer differs, so setting the same pointer again keeps it alive.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr { get { var ret_val = new System.IntPtr(_NativeInstance); GC.KeepAlive(this); return ret_val; } set { global::TopLoc_Location* __ValuePtr; { System.IntPtr __val = (value); __ValuePtr = (__val == System.IntPtr.Zero ? null : (global::TopLoc_Location*)(__val.ToPointer())); }; if (_DeleteOnFinalize && __ValuePtr != _NativeInstance) DeleteInstance(); _NativeInstance = __ValuePtr; GC.KeepAlive(this); } }
        public static unsafe global::TopLoc_Location* To(System.IntPtr intPtr)
        {
            return intPtr == System.IntPtr.Zero ? null : (global::TopLoc_Location*)(intPtr.ToPointer());
        }
        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get { return null == this || System.IntPtr.Zero == (System.IntPtr)_NativeInstance; } }
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize { [return: MarshalAs(UnmanagedType.U1)] get { return _DeleteOnFinalize; } [param: MarshalAs(UnmanagedType.U1)] set { _DeleteOnFinalize = value; } }
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // IsInstanceOfType accepts this object's type or any subclass of it, so a wrapper of a
            // less derived type may equal a more derived one holding the same pointer while the
            // reverse call returns false.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((global::NativeHandles.NativeLocationObjectBase)obj)._NativeInstance);
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }
        /// <summary>
        /// Throws in this class; a subclass whose wrappers own their pointers must override it to
        /// free the TopLoc_Location.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            FinalizePrivate();
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        ~NativeLocationObjectBase()
        {
            Dispose(false);
        }
        public enum InitMode
        {
            Uninitialized = 0
        }
    }
}
