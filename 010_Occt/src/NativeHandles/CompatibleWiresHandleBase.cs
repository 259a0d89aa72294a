using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
#pragma warning disable 0108

    /// <summary>
    /// Base class for objects wrapping a native BRepFill_CompatibleWires instance.
    /// </summary>
    public abstract class CompatibleWiresHandleBase : IDisposable, ICloneable
    {
        #region Internal Interface

        /// <summary>
        /// Initialization mode.
        /// </summary>
        public enum InitMode
        {
            /// <summary>
            /// Creates uninitialized object. 
            /// </summary>
            Uninitialized
        };

        #endregion

        #region Protected Members

        /// <summary>
        /// The native instance.
        /// </summary>
        [XmlIgnore]
        protected unsafe BRepFill_CompatibleWires* _NativeInstance;

        /// <summary>
        /// Indicates if we need to delete the instance on finalization.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a NET object around a given instance.
        /// </summary>
        /// <param name="instance">The native instance.</param>
        /// <param name="deleteOnFinalize">Delete flag</param>
        public unsafe CompatibleWiresHandleBase(BRepFill_CompatibleWires* instance, bool deleteOnFinalize)
        {
            // The wrapper takes the pointer as given; with deleteOnFinalize false the native
            // object stays owned elsewhere and disposal only forgets it.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Constructs a NET object around a given instance.
        /// </summary>
        /// <param name="instance">The native instance.</param>
        public unsafe CompatibleWiresHandleBase(BRepFill_CompatibleWires* instance)
        {
            // This overload always takes ownership, so disposal frees the native object.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #endregion

        #region Private Members

        private unsafe void DeleteNativeInstance()
        {
            if (!IsDisposed)
            {
                // A borrowed instance is only forgotten here, never freed, so a pointer owned
                // elsewhere survives this wrapper.
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Clearing both fields makes a second Dispose a no-op, because IsDisposed then
                // reports true and the block is skipped.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        #endregion

        /// <summary>
        /// Sets the instance of the current object, deleting the old one if it is still allocated,
        /// this wrapper owns it and the new pointer differs. This method allows to free C++ memory
        /// without waiting for .NET finalization.
        /// </summary>
        /// <param name="instance">New native instance</param>
        public unsafe void SetInstance(BRepFill_CompatibleWires* instance)
        {
            // The old instance is freed only when DeleteOnFinalize says this wrapper owns it and it
            // differs from the new one, so a borrowed pointer is left to its owner.
            if (_DeleteOnFinalize && instance != _NativeInstance)
                DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// The native instance pointer.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive below keeps the wrapper reachable until the pointer is read, so no
                // finalizer can free it mid-read.
                IntPtr ptr = new IntPtr(_NativeInstance);

                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                BRepFill_CompatibleWires* pntr;

                IntPtr _value = (IntPtr)value;
                if (_value == IntPtr.Zero)
                {
                    pntr = null;
                }
                else
                {
                    pntr = (BRepFill_CompatibleWires*)_value.ToPointer();
                }

                // Like SetInstance, this frees the current instance only when it is owned and
                // differs from the new pointer, before storing the new pointer.
                if (_DeleteOnFinalize && pntr != _NativeInstance)
                    DeleteInstance();
                _NativeInstance = pntr;

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the pointer to the native object.
        /// </summary>
        /// <param name="intPtr">The native pointer.</param>
        public static unsafe BRepFill_CompatibleWires* To(IntPtr intPtr)
        {
            // Zero maps to a null pointer so callers can test for absence without a cast.
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (BRepFill_CompatibleWires*)intPtr.ToPointer();
        }

        /// <summary>
        /// Clones the object. Default implementation.
        /// </summary>
        /// <returns>Returns a clone of the current instance.</returns>
        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// Indicates whether the instance is null or not.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        /// <summary>
        /// To know if the objet is disposed or not.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // The disposed state is nothing but a null pointer, so a wrapper built around a
                // null pointer counts as disposed from the start.
                return (null == this) || (_NativeInstance == null);
            }
        }

        /// <summary>
        /// The delete flag. 
        /// Keeps track if the destructor has to delete the native instance or not.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Checks if the instance is equal to another.
        /// </summary>
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Two wrappers are equal when they point at the same native object, even if they are
            // distinct managed objects.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((CompatibleWiresHandleBase)obj)._NativeInstance;
            }

            return false;
        }

        /// <summary>
        /// Returns the HashCode of the sub-object.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            // The pointer is truncated to 32 bits; equal pointers still give equal hashes, which
            // keeps it consistent with Equals.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Explicit call to the deleter;
        /// Deletes native instance.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Each concrete handle must override this with the matching native deleter; the base
            // has none.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Actual disposer.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches do the same work, so finalization and explicit disposal free the
            // instance the same way.
            if (disposing)
            {
                DeleteNativeInstance();
            }
            else
            {
                DeleteNativeInstance();
            }
        }

        /// <summary>
        /// Public disposer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After an explicit dispose the finalizer is skipped, so the native object is released
            // only once.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>Frees an owned native object when the wrapper is collected without Dispose.</summary>
        ~CompatibleWiresHandleBase()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Frees the wrapped native BRepFill_CompatibleWires instance.
    /// </summary>
    public abstract partial class CompatibleWiresHandle : CompatibleWiresHandleBase
    {
        /// <summary>
        /// Deletes the native instance.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            BRepFill_CompatibleWires* instance = _NativeInstance;
            if (instance != null)
            {
                // The native instance is released through the kernel-side deleter, and the field
                // is cleared so a repeated call does nothing.
                Module1.awqk(instance, 1u);
                _NativeInstance = null;
            }
        }
    }
#pragma warning restore 0108

}
