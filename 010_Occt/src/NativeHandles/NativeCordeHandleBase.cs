/*
 * Wraps a raw pointer to a native BlendFunc_Corde object in a disposable managed class, with a
 * flag saying whether the wrapper owns, and so must free, that object. The pointer is set at
 * construction, through SetInstance or through NativeInstancePtr. SetInstance and the setter each
 * hand an owned old pointer to DeleteInstance before replacing it. Dispose() and the finalizer
 * both end in DangerousRelease, which frees an owned object once and then clears the pointer and
 * the flag. Subclasses must override DeleteInstance, since the base version throws.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using CBool = System.Boolean;

namespace NativeHandles
{
    public abstract class NativeCordeHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// child class constructor
        /// </summary>
        public unsafe NativeCordeHandleBase(global::BlendFunc_Corde* instance, [MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] CBool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// child class constructor
        /// </summary>
        public unsafe NativeCordeHandleBase(global::BlendFunc_Corde* instance)
        {
            _NativeInstance = instance;
            // With this constructor the wrapper always owns the pointer, so disposing or
            // collecting it calls DeleteInstance.
            _DeleteOnFinalize = true;
        }

        ~NativeCordeHandleBase()
        {
            // The finalizer passes false, but Dispose(bool) takes the same path either way, so an
            // owned object that was never disposed explicitly is still freed here.
            this.Dispose(false);
        }

        private unsafe void DangerousRelease()
        {
            // A null pointer counts as disposed, so a second release, or one after the pointer was
            // set to null, does nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing the flag along with the pointer means a later SetInstance or setter
                // call will not try to delete anything.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public unsafe void SetInstance(global::BlendFunc_Corde* instance)
        {
            // Calls DeleteInstance on the current pointer before replacing it, only
            // when this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// Returns the underlying unmanaged object for this wrapper instance
        /// </summary>
        [Browsable( false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var retval = new IntPtr( _NativeInstance );
                // Keeps the wrapper reachable until the address is copied, so the finalizer cannot
                // free the native object while this getter runs.
                global::System.GC.KeepAlive( this );
                return retval;
            }
            set
            {
                global::BlendFunc_Corde* rValue;
                var intPtrValue = value;

                if (intPtrValue == IntPtr.Zero)
                {
                    rValue = null;
                }
                else
                {
                    rValue = (global::BlendFunc_Corde*)intPtrValue.ToPointer();
                }

                // Calls DeleteInstance on the previous object, when this wrapper owns it and
                // the new pointer differs, before storing the new address. IntPtr.Zero leaves
                // the wrapper in the released state.
                if (_DeleteOnFinalize && rValue != _NativeInstance) DeleteInstance();

                _NativeInstance = rValue;

                global::System.GC.KeepAlive( this );
            }
        }

        public static unsafe global::BlendFunc_Corde* To(IntPtr intPtr)
        {
            // IntPtr.Zero maps to null, and any other value is cast as is, with no check of what
            // it points to.
            if (intPtr == global::System.IntPtr.Zero) return null;
            return (global::BlendFunc_Corde*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // Returns null unless a subclass overrides it.
            return null;
        }

        [XmlIgnore]
        [Browsable( false)]
        public virtual CBool IsNULL
        {
            [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        /// <summary>
        /// Checks if the native object is null ( returns true if the native object is null ).
        /// </summary>
        [Browsable( false)]
        [XmlIgnore]
        public virtual unsafe CBool IsDisposed
        {
            [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // True exactly when the stored pointer is null, whether it was never set, was
                // released, or was replaced with null.
                return null == this || null == _NativeInstance ? true : false;
            }
        }

        /// <summary>
        /// Indicates weither the wrapper must delete the wrapped object once gc'ed.
        /// </summary>
        [XmlIgnore]
        [Browsable( false)]
        public CBool DeleteOnFinalize
        {
            [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Determines wether two native object wrappers point to the same instance
        /// </summary>
        [return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                global::System.GC.KeepAlive( this );
                return false;
            }
            // obj must be of this object's runtime type or a subclass of it, and two such wrappers
            // are equal when they hold the same address, whatever their ownership flags.
            if (GetType().IsInstanceOfType(obj))
            {
                global::System.GC.KeepAlive( this );
                return _NativeInstance == ((NativeCordeHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the address alone, so wrappers that Equals treats as equal get the same
            // hash.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached whenever an owned pointer is released or replaced and no subclass has
            // overridden this method.
            throw new Exception( "必须自己实现销毁内存!" );
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DangerousRelease();
            }
            else
            {
                DangerousRelease();
            }
        }

        public void Dispose()
        {
            this.Dispose( true);
            // Once the object is released explicitly, the finalizer is suppressed, so it does not
            // run later only to find the pointer already null.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive( this );
        }

        #region internal_data

        [XmlIgnore]
        protected unsafe global::BlendFunc_Corde* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public enum InitMode
        {
            Uninitialized = 0
        }

        #endregion
    }
}
