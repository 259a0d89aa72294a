/*
 * Wraps a raw pointer to a native BRepMesh_Circle and frees it on release only when the
 * _DeleteOnFinalize flag marks it as owned. The finalizer reaches MyDispose through OnFinal, and
 * Dispose reaches it through Dispose(bool). MyDispose calls the virtual DeleteInstance for an
 * owned, non-null pointer and then clears the pointer and the flag. The base DeleteInstance
 * throws, so an owning wrapper needs a derived override before it is released.
 */
using Occt;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract class MeshCircleNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe BRepMesh_Circle* _NativeInstance;
        /// <summary>
        /// The false initializer is overwritten by both constructors, each of which sets the flag.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize = false;
        public unsafe MeshCircleNativeBase(BRepMesh_Circle* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public unsafe MeshCircleNativeBase(BRepMesh_Circle* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        ~MeshCircleNativeBase()
        {
            // Runs only if Dispose has not suppressed finalization, and then frees the object
            // under the same ownership rule as an explicit Dispose.
            OnFinal();
        }
        private void OnFinal()
        {
            MyDispose();
        }
        private unsafe void MyDispose()
        {
            // A null pointer means the object is already released or was never set, so repeated
            // calls do nothing; clearing both fields afterwards keeps later calls from deleting
            // again.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// Frees the current pointer first only when this wrapper owns it and the new pointer
        /// differs.
        /// </summary>
        public unsafe void SetInstance(BRepMesh_Circle* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            // GC.KeepAlive after reading the field keeps the wrapper from being finalized, and its
            // object deleted, before the address is returned.
            get { IntPtr val = (IntPtr)_NativeInstance; GC.KeepAlive(this); return val; }
            set
            {
                BRepMesh_Circle* instance;
                IntPtr intPtr = value;
                if (intPtr == IntPtr.Zero)
                    instance = null;
                else
                    instance = (BRepMesh_Circle*)intPtr.ToPointer();
                // Same rule as SetInstance: the old native object is released, when this
                // wrapper owns it and the new pointer differs, before the new pointer is
                // stored.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Zero maps to null and any other value is reinterpreted as it stands; no wrapper state
        /// changes.
        /// </summary>
        public static unsafe BRepMesh_Circle* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            else
                return (BRepMesh_Circle*)intPtr.ToPointer();
        }

        public enum InitMode
        {
            Uninitialized = 0
        }

        public virtual object Clone()
        {
            return null;
        }


        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            // The this == null test cannot be true inside an instance member, so this is true
            // exactly when the stored pointer is null.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this == null || _NativeInstance == null; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must share this wrapper's runtime type or derive from it, and equality is then
            // plain address identity; for example, two non-owning wrappers around one circle
            // compare equal and hash alike through GetHashCode.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((MeshCircleNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both branches call MyDispose, so the disposing argument has no effect on what is
            // released.
            if (A_0)
                MyDispose();
            else
                MyDispose();
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after the release stops OnFinal from running later for an
            // object already handled.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

    }
}
