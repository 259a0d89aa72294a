/*
 * Wraps one raw pointer to a native IntRes2d_Intersection together with an ownership flag. Dispose
 * and the finalizer both end in DestroyInstance, which calls the virtual DeleteInstance only for a
 * non-null, owned pointer and then clears pointer and flag, so teardown happens once. SetInstance
 * and the NativeInstancePtr setter replace the pointer and release an owned old one through the
 * same DeleteInstance. Two wrappers compare equal and hash alike when they hold the same address,
 * and accessors end with GC.KeepAlive so the wrapper outlives each use of the pointer.
 */
namespace NativeHandles
{
    public abstract class IntersectionObjectBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Becomes null on teardown; IsDisposed and IsNULL are true exactly when it is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::IntRes2d_Intersection* _NativeInstance;

        /// <summary>
        /// Decides whether DeleteInstance is called on teardown or pointer replacement; cleared by
        /// DestroyInstance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// The caller picks ownership; false suits an object whose lifetime is managed elsewhere.
        /// </summary>
        public unsafe IntersectionObjectBase(global::IntRes2d_Intersection* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Owns the object by default, so teardown of this wrapper releases it.
        /// </summary>
        public unsafe IntersectionObjectBase(global::IntRes2d_Intersection* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }

        /// <summary>
        /// Reached only when Dispose was skipped, because Dispose suppresses finalization; an owned
        /// object is then released here.
        /// </summary>
        ~IntersectionObjectBase()
        {
            this.FinalizeInstance();
        }
        private void FinalizeInstance()
        {
            this.DestroyInstance();
        }

        /// <summary>
        /// Repeat calls are no-ops: after the first, the pointer is null and IsDisposed returns
        /// true.
        /// </summary>
        private unsafe void DestroyInstance()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Cleared whether or not the object was owned, so a borrowed pointer is forgotten
                // without being released.
                this._DeleteOnFinalize = false;
                this._NativeInstance = (global::IntRes2d_Intersection*)0;
            }
        }

        /// <summary>
        /// Frees the current object only when this wrapper owns it and the new
        /// pointer differs before taking the new one.
        /// </summary>
        public unsafe void SetInstance(global::IntRes2d_Intersection* instance)
        {
            // The equality test keeps a call with the current pointer from releasing the object
            // that is then kept.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // The ownership flag carries over unchanged to the new pointer.
            this._NativeInstance = instance;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe nint NativeInstancePtr
        {
            get
            {
                nint result;
                // Gives zero for a disposed wrapper.
                var pointer = new System.IntPtr(this._NativeInstance);
                result = pointer;
                // The wrapper stays reachable until the address has been taken, so the finalizer
                // cannot release the object mid-read.
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::IntRes2d_Intersection* instance;
                System.IntPtr pointer = value;
                // Zero maps to a null pointer, after which the wrapper reads as disposed.
                if (pointer == System.IntPtr.Zero)
                {
                    instance = (global::IntRes2d_Intersection*)0;
                }
                else
                {
                    instance = ((global::IntRes2d_Intersection*)pointer.ToPointer());
                }
                // The old object is freed, when this wrapper owns it and the new pointer differs,
                // before the new pointer is stored.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                // The new pointer inherits the current ownership flag.
                this._NativeInstance = instance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Pure conversion of an address to a typed pointer; zero gives null and no wrapper is
        /// involved.
        /// </summary>
        public static unsafe global::IntRes2d_Intersection* To(System.IntPtr intPtr)
        {
            global::IntRes2d_Intersection* result;
            if (intPtr == System.IntPtr.Zero)
            {
                result = ((global::IntRes2d_Intersection*)0);
            }
            else
            {
                result = ((global::IntRes2d_Intersection*)intPtr.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// Returns null here; Bisector_Inter overrides it with a wrapper over the same object.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Alias of IsDisposed: true while no native pointer is held.
                return this.IsDisposed;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                int result;
                // Only the pointer matters, so a wrapper created with a null pointer reads as
                // disposed at once.
                if (null != this && !(this._NativeInstance == (global::IntRes2d_Intersection*)0))
                {
                    result = 0;
                }
                else
                {
                    result = 1;
                }
                return ((byte)result) != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            bool result;
            // A null argument is never equal.
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                result = false;
            }
            else
            {
                // obj must be an instance of this wrapper's runtime type or a subtype; equality is
                // then identity of the native address.
                if (base.GetType().IsInstanceOfType(obj))
                {
                    System.GC.KeepAlive(this);
                    result = this._NativeInstance == ((IntersectionObjectBase)obj)._NativeInstance;
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Consistent with Equals since equal addresses hash alike; the unchecked cast keeps the
        /// low 32 bits, for example 0x200000008 gives 8.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)(nint)this._NativeInstance;
        }

        /// <summary>
        /// Throws unless overridden; nothing in this class releases the object, so an owning
        /// subclass has to supply the release.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.DestroyInstance();
            }
            else
            {
                this.DestroyInstance();
            }
        }

        /// <summary>
        /// SuppressFinalize after teardown stops the finalizer from repeating it, and KeepAlive
        /// holds the wrapper until both calls are done.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
