/*
 * Wraps a native IFSelect_Functions pointer with an ownership flag that decides whether releasing
 * the wrapper deletes the object. The finalizer and Dispose both end in Free_comb, which deletes
 * only when the wrapper owns a non-null pointer and then resets the pointer and the flag, so later
 * releases are no-ops. Replacing the pointer through SetInstance or NativeInstancePtr first
 * deletes an owned previous object. The base DeleteInstance throws, and OwnedNativeFunctions
 * supplies the real release, a single call to Module1.bpiv.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Reflection;
using Occt;
using System.IO.Compression;
using System.Resources;
namespace NativeHandles
{
    /// <summary>
    /// Base wrapper for a functions object, managing ownership in the same way as NativeContextWriteObject.
    /// </summary>
    public abstract class NativeFunctionsBase :  System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// A null value stands for released or never set, and IsDisposed reports exactly that.
        /// </summary>
        [XmlIgnore] protected unsafe global::IFSelect_Functions* _NativeInstance;
        /// <summary>
        /// Consulted by Free_comb, SetInstance and the pointer setter, and reset to false once
        /// Free_comb releases the object.
        /// </summary>
        [XmlIgnore] protected bool _DeleteOnFinalize;

        public enum InitMode
        {
            Uninitialized
        };
        #region C"tors & D"tors
        /// <summary>
        /// Passing false wraps an object whose lifetime is managed elsewhere, and Dispose then
        /// leaves it untouched.
        /// </summary>
        public unsafe NativeFunctionsBase(global::IFSelect_Functions* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;

        }

        /// <summary>
        /// Takes ownership, so disposal or finalization deletes the native object.
        /// </summary>
        public unsafe NativeFunctionsBase(global::IFSelect_Functions* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;

        }

        /// <summary>
        /// This runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~NativeFunctionsBase()
        {
            Free();
        }
        private void Free()
        {
            Free_comb();
        }

        /// <summary>
        /// The order matters: DeleteInstance reads _NativeInstance, so the field is cleared only
        /// afterwards. The cleared field then makes IsDisposed true, which guards repeated calls.
        /// </summary>
        private unsafe void Free_comb()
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

        #endregion

        #region Methods

        /// <summary>
        /// The old instance is deleted only when this wrapper owns it
        /// and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::IFSelect_Functions* instance)
        {
            // Ownership carries over to the new pointer. Given A and then B, an owner deletes A
            // and owns B, while giving A again deletes nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var result = new IntPtr(_NativeInstance);
                // Keeping the wrapper alive here prevents the finalizer from deleting the object
                // before the pointer value is returned.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::IFSelect_Functions* tptr;
                var wrappedInstance = value;
                if (wrappedInstance == IntPtr.Zero)
                {
                    tptr = null;
                }
                else
                {
                    tptr = (global::IFSelect_Functions*)wrappedInstance.ToPointer();
                }
                // Assigning a pointer deletes the current instance, when this wrapper owns it
                // and the new pointer differs, before storing the new one.
                if (_DeleteOnFinalize && tptr != _NativeInstance) DeleteInstance();
                _NativeInstance = tptr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Pure conversion, where IntPtr.Zero yields null and no wrapper is touched.
        /// </summary>
        public static unsafe global::IFSelect_Functions* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::IFSelect_Functions*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }
        #endregion

        #region Properties
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }
        [Browsable(false), XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // True once the pointer is null, either after a release or because null was
                // wrapped.
                return (null == this || (IntPtr)_NativeInstance == IntPtr.Zero);
            }
        }      

        /// <summary>
        /// Clearing this before Dispose keeps the native object alive, and setting it makes this
        /// wrapper responsible for deleting it.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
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

        #endregion

        #region Overrides
        /// <summary>
        /// Matches when obj is this wrapper's runtime type or a subtype holding the same pointer,
        /// and ownership plays no part. A base-typed obj does not equal a derived-typed this.
        /// </summary>
        public override unsafe bool Equals(Object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            else if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeFunctionsBase)obj)._NativeInstance;
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Throws, so any subclass that owns its pointer must override it before a release path
        /// runs.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Free_comb();
            }
            else
            {
                Free_comb();
            }
        }

        // Implement IDisposable.
        // Do not make this method virtual.
        // A derived class should not be able to override this method.
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #endregion

    }
    public abstract partial class OwnedNativeFunctions : NativeFunctionsBase
    {

        /// <summary>
        /// Unlike the ContextWrite variant, only Module1.bpiv is called. The field is then nulled,
        /// and a null pointer skips the call, so repeating it is harmless.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::IFSelect_Functions* ptr = _NativeInstance;
            if (ptr != null)
            {
                Module1.bpiv((void*)ptr);
                _NativeInstance = null;
            }
        }
    }

}
