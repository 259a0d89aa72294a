/*
 * Wraps a raw native mesh-parameters pointer in a managed object that may own it. The ownership
 * flag decides whether disposal, finalization or pointer replacement release the native memory
 * through DeleteInstance, which derived classes have to override. Dispose and the finalizer both
 * go through NativeDispose, which clears the pointer, so a second call does nothing. Equality and
 * hashing compare native addresses, not contents.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Reflection;

namespace NativeHandles
{
    public abstract class NativeMeshParametersBase: IDisposable, ICloneable
    {
        public enum InitMode: int
        {
            Uninitialized,
        }

        // Protected field(s)
        [XmlIgnore]
        protected unsafe global::IMeshTools_Parameters* _NativeInstance;        
        /// <summary>
        /// _DeleteOnFinalize marks whether this wrapper owns the pointer; the one-argument
        /// constructor sets it true, and disposal resets it to false.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        // Constructor(s)
        public unsafe NativeMeshParametersBase(global::IMeshTools_Parameters* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The pointer is stored as given; a null pointer makes the wrapper report IsDisposed
            // at once.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe NativeMeshParametersBase(global::IMeshTools_Parameters* instance)
        {
            _NativeInstance = instance;
            // The single-argument form always takes ownership.
            _DeleteOnFinalize = true;
        }

        ~NativeMeshParametersBase()
        {
            // The finalizer runs the same release path as Dispose, so an owned pointer that was
            // never disposed is released here; this is why a class that can own a pointer must
            // override DeleteInstance.
            this.NativeDispose();
        }

        private unsafe void NativeDispose()
        {
            // Everything is skipped once the pointer is null, which makes repeated Dispose calls
            // and a later finalizer harmless.
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Ownership and pointer are cleared even when nothing was deleted, so a wrapper
                // that never owned the pointer just forgets it.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        // Public member(s)
        public unsafe void SetInstance(global::IMeshTools_Parameters* instance)
        {
            // The current instance is released only when this wrapper owns it and the new pointer
            // differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // The ownership flag is left unchanged, so if it was true, a later Dispose releases
            // the new pointer.
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe nint NativeInstancePtr
        {
            get
            {
                // Reading returns the raw address; KeepAlive holds this wrapper until the read is
                // done, so the finalizer cannot free the pointer mid-call.
                var ret = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::IMeshTools_Parameters *intPtr;
                IntPtr __devirtualizedinstance = value;
                // Zero maps to a null pointer, so setting zero makes the wrapper count as
                // disposed.
                if (__devirtualizedinstance == IntPtr.Zero)
                {
                    intPtr = null;
                }
                else
                {
                    intPtr = (global::IMeshTools_Parameters*) __devirtualizedinstance.ToPointer();
                }
                // Replacing the pointer first releases the old instance only when this wrapper
                // owns it and the new pointer differs.
                if (this._DeleteOnFinalize && intPtr != this._NativeInstance) this.DeleteInstance();
                // As with SetInstance, ownership stays as it was and now applies to the new
                // pointer.
                _NativeInstance = intPtr;
                GC.KeepAlive(this);
            }    // public IntPtr NativeInstancePtr
        }
        /// <summary>
        /// Static helper doing the setter's conversion: IntPtr.Zero gives null, and any other value
        /// is reinterpreted as a parameters pointer without checking.
        /// </summary>
        public unsafe static global::IMeshTools_Parameters* To(IntPtr intPtr)
        {
            if(intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::IMeshTools_Parameters*)intPtr.ToPointer();
        }


        public virtual object Clone()
        {
            // Callers get null here unless a derived class overrides Clone.
            return null;
        }

        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get
            {
                // IsNULL and IsDisposed agree: both are true when the native pointer is null.
                return this.IsDisposed;
            }
        }

        [Browsable(false), XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return ((null == this || (IntPtr) _NativeInstance == IntPtr.Zero)?1:0) != 0;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)] set
            {
                // Setting this false after construction gives up ownership and leaves the native
                // object for someone else to free.
                _DeleteOnFinalize = value;
            }
        }    // public bool DeleteOnFinalize { get; set; }


        // Other member(s)
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // The type test uses this object's runtime type, so obj must be that type or derived
            // from it; the two wrappers are then equal when they hold the same native address,
            // whatever their ownership.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return ((IntPtr) _NativeInstance == (IntPtr) ((NativeMeshParametersBase) obj)._NativeInstance?1:0) != 0;
            }
            return false;
        }    // public override unsafe bool Equals(object obj)
        public override unsafe int GetHashCode()
        {
            // The pointer value is converted to int, so wrappers that are equal under Equals get
            // the same hash.
            return (int)_NativeInstance;
        }    // public override unsafe int GetHashCode()

        protected virtual void DeleteInstance()
        {
            // The default release throws; any wrapper created with ownership must belong to a
            // class that overrides this, or disposal and finalization will throw.
            throw new Exception("必须自己实现销毁内存!");
        }


        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call NativeDispose, so the disposing flag makes no difference here.
            if (disposing)
            {
                this.NativeDispose();
            }
            else
            {
                this.NativeDispose();
            }
        }    // void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)

        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize after the release stops the finalizer from repeating it; KeepAlive
            // keeps the object reachable until the release has finished.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }    // public void Dispose()

    } // End class NativeMeshParametersBase
} // End namespace NativeHandles
