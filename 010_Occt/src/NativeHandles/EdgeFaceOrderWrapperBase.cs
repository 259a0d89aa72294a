/*
 * Keeps a raw pointer to a native BRepFill_EdgeFaceAndOrder plus an ownership flag, and decides
 * when that object is freed. Constructors, SetInstance and the NativeInstancePtr setter store
 * pointers. Dispose, the finalizer and pointer replacement free the current object through the
 * overridable DeleteInstance, but only while the flag is set. Disposal clears both the pointer and
 * the flag, so IsDisposed becomes true and later disposal does nothing. Equality and hashing
 * compare addresses, not native contents.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class EdgeFaceOrderWrapperBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }

        /// <summary>
        /// Null means no object is wrapped, which IsDisposed and IsNULL report as disposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe BRepFill_EdgeFaceAndOrder* _NativeInstance;

        /// <summary>
        /// Ownership flag: when false, disposing or replacing the pointer only forgets it and never
        /// calls DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe EdgeFaceOrderWrapperBase(BRepFill_EdgeFaceAndOrder* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe EdgeFaceOrderWrapperBase(BRepFill_EdgeFaceAndOrder* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs the same release path as Dispose, so an owned object is still freed if Dispose is
        /// never called.
        /// </summary>
        ~EdgeFaceOrderWrapperBase()
        {
            X_interior_Dispose();
        }

        void X_interior_Dispose()
        {
            interior_Dispose();
        }

        unsafe void interior_Dispose()
        {
            // A null pointer skips everything, so calling Dispose twice or finalizing after
            // Dispose does nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                // Cleared even when nothing was freed, so a non-owning wrapper just drops its
                // reference.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current object through DeleteInstance when this wrapper owns it and the new
        /// one differs, then stores the new one.
        /// </summary>
        public unsafe void SetInstance(BRepFill_EdgeFaceAndOrder* instance)
        {
            // Reassigning the pointer already held skips deletion, since freeing it would leave
            // the field pointing at released memory.
            if (_DeleteOnFinalize && instance != _NativeInstance)
            {
                DeleteInstance();
            }
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                // Keeps this wrapper reachable until the address has been read, so the finalizer
                // cannot run mid-call.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                IntPtr num = value;
                // Zero maps to null, which leaves the wrapper disposed; the ownership rules match
                // SetInstance.
                BRepFill_EdgeFaceAndOrder* instance = ((num == IntPtr.Zero) ? null : (BRepFill_EdgeFaceAndOrder*)(void*)num);
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe BRepFill_EdgeFaceAndOrder* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (BRepFill_EdgeFaceAndOrder*)(void*)intPtr;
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
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var result = ((this == null || (void*)0 == (void*)_NativeInstance) ? 1 : 0) != 0;
                return result;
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
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Matches only objects of this runtime type or a subtype; two such wrappers are equal
            // when they hold the same address, whichever one owns it.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (((IntPtr)_NativeInstance == (IntPtr)((EdgeFaceOrderWrapperBase)obj)._NativeInstance) ? 1 : 0) != 0;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Uses the address cast to int, so wrappers that compare equal also hash alike.
            return (int)(void*)_NativeInstance;
        }

        /// <summary>
        /// Throws unless overridden; EdgeFaceOrderWrapper supplies the native release.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                X_interior_Dispose();
                return;
            }

            interior_Dispose();
        }

        public void Dispose()
        {
            Dispose(true);
            // No finalizer is needed once the pointer has been released and cleared.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
