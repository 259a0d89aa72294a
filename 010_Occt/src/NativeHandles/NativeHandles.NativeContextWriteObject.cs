/*
 * Holds a raw pointer to a native IFSelect_ContextWrite and a flag saying whether this wrapper
 * owns it. Dispose and the finalizer both reach Free_comb, which calls DeleteInstance only for an
 * owned, non-null pointer and then clears the pointer and the flag, so a second release does
 * nothing. SetInstance and the NativeInstancePtr setter swap in another pointer and release an
 * owned old one first. DeleteInstance throws in this class, and OwnedNativeContextWriteObject
 * overrides it to call Module1.beno and then Module1.bpiv on the pointer.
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
    public abstract class NativeContextWriteObject :  System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null means released or never set, and IsDisposed and IsNULL test exactly this.
        /// </summary>
        [XmlIgnore] protected unsafe global::IFSelect_ContextWrite* _NativeInstance;
        [XmlIgnore] protected bool _DeleteOnFinalize;

        public enum InitMode
        {
            Uninitialized
        };
        #region C"tors & D"tors
        /// <summary>
        /// The caller chooses ownership; passing false wraps an object deleted elsewhere, and that
        /// object survives Dispose.
        /// </summary>
        public unsafe NativeContextWriteObject(global::IFSelect_ContextWrite* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;

        }

        public unsafe NativeContextWriteObject(global::IFSelect_ContextWrite* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;

        }

        ~NativeContextWriteObject()
        {
            Free();
        }
        private void Free()
        {
            Free_comb();
        }

        /// <summary>
        /// DeleteInstance runs before the field is cleared because it reads _NativeInstance.
        /// Clearing the field afterwards makes IsDisposed true, so any later call skips everything.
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
        /// The old instance is deleted only when this wrapper owns it and the new pointer
        /// differs.
        /// </summary>
        public unsafe void SetInstance(global::IFSelect_ContextWrite* instance)
        {
            // The ownership flag is left as it is. An owner holding A that is given B deletes A
            // and then owns B, while being given A again deletes nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive keeps the wrapper reachable until the pointer has been read, so the
                // finalizer cannot delete the object in between.
                var result = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::IFSelect_ContextWrite* tptr;
                var wrappedInstance = value;
                // IntPtr.Zero maps to a null pointer, so assigning it releases an owned object and
                // leaves the wrapper disposed.
                if (wrappedInstance == IntPtr.Zero)
                {
                    tptr = null;
                }
                else
                {
                    tptr = (global::IFSelect_ContextWrite*)wrappedInstance.ToPointer();
                }
                // Assigning a pointer deletes the current instance first, when this wrapper owns
                // it and the new pointer differs, and the ownership flag stays as it was.
                if (_DeleteOnFinalize && tptr != _NativeInstance) DeleteInstance();
                _NativeInstance = tptr;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::IFSelect_ContextWrite* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::IFSelect_ContextWrite*)intPtr.ToPointer();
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
                // True whenever the pointer is null, whether after a release or because the
                // wrapper was built with null.
                return (null == this || (IntPtr)_NativeInstance == IntPtr.Zero);
            }
        }      

        /// <summary>
        /// Setting this to false before Dispose leaves the native object alive, and setting it to
        /// true makes this wrapper delete the object on release.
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
        /// Equal means obj is of this wrapper's runtime type or a subtype and holds the same
        /// pointer, and ownership is ignored. A base-typed obj does not match a derived-typed this.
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
                return _NativeInstance == ((NativeContextWriteObject)obj)._NativeInstance;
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
        /// Free_comb, SetInstance and the pointer setter call this for owned objects, so a derived
        /// class must override it because this version throws.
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
    public abstract partial class OwnedNativeContextWriteObject : NativeContextWriteObject
    {

        /// <summary>
        /// A null pointer does nothing. The field is nulled after Module1.beno and Module1.bpiv
        /// have run, so a repeated call is harmless.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::IFSelect_ContextWrite* ptr = _NativeInstance;
            if (ptr != null)
            {
                Module1.beno(ptr);
                Module1.bpiv((void*)ptr);
                _NativeInstance = null;
            }
        }
    }

}
