/*
 * Wraps a raw pointer to a native GCPnts_AbscissaPoint in a disposable managed handle that records
 * whether it owns that object. Ownership is set by the constructors, can be changed through
 * DeleteOnFinalize, and is checked whenever the pointer is replaced or the handle is disposed or
 * finalized. Dispose, the finalizer and both pointer setters free the object through
 * DeleteInstance, which the base class leaves unimplemented and AbscissaPointOwner overrides with
 * a native call. Equality and hashing follow the pointer value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public unsafe abstract class GCPntsAbscissaPointBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }

        [XmlIgnore]
        protected unsafe GCPnts_AbscissaPoint* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe GCPntsAbscissaPointBase(GCPnts_AbscissaPoint* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so the native object is freed when this handle
        /// is disposed or finalized.
        /// </summary>
        public unsafe GCPntsAbscissaPointBase(GCPnts_AbscissaPoint* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Frees an owned object if Dispose was never called; Dispose suppresses this finalizer so
        /// the object is not freed twice.
        /// </summary>
        ~GCPntsAbscissaPointBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Acts once per pointer: afterwards the pointer is null, IsDisposed is true and later
        /// calls return at once. Example: an owning handle disposed twice deletes on the first call
        /// and does nothing on the second.
        /// </summary>
        void Dispose_()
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
        /// Frees the current native object only when this wrapper owns it and the new pointer
        /// differs, then stores the new pointer. The ownership flag is left unchanged.
        /// </summary>
        public void SetInstance(GCPnts_AbscissaPoint* instance)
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
                // KeepAlive below keeps this handle reachable until the pointer has been read, so
                // the finalizer cannot free the object in the middle of the getter.
                var _nativeInstancePtr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return _nativeInstancePtr;
            }
            set
            {
                GCPnts_AbscissaPoint* _instance;
                IntPtr _value = value;

                if (_value == System.IntPtr.Zero)
                {
                    _instance = null;
                }
                else
                {
                    _instance = (GCPnts_AbscissaPoint*)_value.ToPointer();
                }

                // The old object is deleted before the new pointer is stored, only when
                // this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && _instance != _NativeInstance) DeleteInstance();
                _NativeInstance = _instance;

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Maps IntPtr.Zero to a null pointer and otherwise reinterprets the address; no handle or
        /// ownership is involved.
        /// </summary>
        public static GCPnts_AbscissaPoint* To(IntPtr intPtr )
        {
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (GCPnts_AbscissaPoint*)intPtr.ToPointer();
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL => IsDisposed;

        /// <summary>
        /// Becomes true once the pointer is null, whether through Dispose, a null assignment or
        /// construction with null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed => null == this || null == _NativeInstance;

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get => _DeleteOnFinalize;
            set => _DeleteOnFinalize = value;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be this handle's runtime type or a subtype; a handle of a base type yields
            // false even when it holds the same pointer.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((GCPntsAbscissaPointBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // The pointer cast to int, so handles that Equals treats as equal hash alike.
            return (int)_NativeInstance;
        }

        public virtual object Clone()
        {
            return null;
        }

        protected virtual void DeleteInstance()
        {
            // The base version throws, so every owning handle needs a subclass override to be
            // disposed.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is not read; explicit disposal and finalization take the same
            // path.
            Dispose_();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace NativeHandles
{
    public unsafe abstract partial class AbscissaPointOwner : GCPntsAbscissaPointBase
    {
        /// <summary>
        /// Passes the pointer with 1u to Module1.bbnr and then nulls the field; a null pointer
        /// skips the call.
        /// </summary>
        protected override void DeleteInstance()
        {
            var __intptr = _NativeInstance;
            if (null != __intptr)
            {
                Module1.bbnr(__intptr, 1u);
                _NativeInstance = null;
            }
        }
    }
}
