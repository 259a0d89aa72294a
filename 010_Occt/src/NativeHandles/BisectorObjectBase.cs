/*
 * Holds one raw pointer to a native Bisector_PointOnBis and a flag saying whether this wrapper
 * frees it. Teardown runs through DestroyInstance from either Dispose or the finalizer. It calls
 * the virtual DeleteInstance only while the pointer is non-null and the flag is set, then clears
 * both, so later calls do nothing. SetInstance and the NativeInstancePtr setter swap pointers and
 * may free the old one through the same DeleteInstance. Equality and hashing go by pointer value,
 * and accessors call GC.KeepAlive so the wrapper stays reachable until the pointer has been used.
 */
namespace NativeHandles
{
    public abstract class BisectorObjectBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null once the wrapper is torn down; IsDisposed and IsNULL report true exactly when this
        /// is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::Bisector_PointOnBis* _NativeInstance;

        /// <summary>
        /// When true, teardown and pointer replacement free the native object; DestroyInstance
        /// resets it to false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Lets the caller choose ownership; pass false to wrap an object that other code frees.
        /// </summary>
        public unsafe BisectorObjectBase(global::Bisector_PointOnBis* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so disposing or finalizing this wrapper frees the object.
        /// </summary>
        public unsafe BisectorObjectBase(global::Bisector_PointOnBis* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }

        /// <summary>
        /// Runs only when Dispose was not called, because Dispose suppresses finalization; it frees
        /// an owned object that was never disposed.
        /// </summary>
        ~BisectorObjectBase()
        {
            this.FinalizeInstance();
        }
        private void FinalizeInstance()
        {
            this.DestroyInstance();
        }

        /// <summary>
        /// A second call does nothing: the first nulls the pointer, so IsDisposed is true and the
        /// block is skipped.
        /// </summary>
        private unsafe void DestroyInstance()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Flag and pointer are cleared even when the object was not owned, so a borrowed
                // pointer is dropped without being freed.
                this._DeleteOnFinalize = false;
                this._NativeInstance = (global::Bisector_PointOnBis*)0;
            }
        }

        /// <summary>
        /// Frees the current object if the ownership flag is set and the pointer differs, then takes
        /// the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::Bisector_PointOnBis* instance)
        {
            // Skipping deletion when the same pointer is passed keeps SetInstance(current) from
            // freeing the object it then stores again.
            if (this._DeleteOnFinalize && instance != this._NativeInstance)
            {
                this.DeleteInstance();
            }
            // The flag is not touched, so the new pointer is owned exactly when the old one was.
            this._NativeInstance = instance;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe nint NativeInstancePtr
        {
            get
            {
                nint result;
                // A null pointer comes back as zero.
                var pointer = new System.IntPtr(this._NativeInstance);
                result = pointer;
                // Keeps the wrapper reachable until the address is read, so the finalizer cannot
                // free the object in between.
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Bisector_PointOnBis* instance;
                System.IntPtr pointer = value;
                // Zero becomes a null pointer, which leaves the wrapper reading as disposed.
                if (pointer == System.IntPtr.Zero)
                {
                    instance = (global::Bisector_PointOnBis*)0;
                }
                else
                {
                    instance = ((global::Bisector_PointOnBis*)pointer.ToPointer());
                }
                // An owned old object is freed before a different pointer is stored.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                // The ownership flag stays as it was and now applies to the new pointer.
                this._NativeInstance = instance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts an address to a typed pointer without touching any wrapper; zero gives null.
        /// </summary>
        public static unsafe global::Bisector_PointOnBis* To(System.IntPtr intPtr)
        {
            global::Bisector_PointOnBis* result;
            if (intPtr == System.IntPtr.Zero)
            {
                result = ((global::Bisector_PointOnBis*)0);
            }
            else
            {
                result = ((global::Bisector_PointOnBis*)intPtr.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// Returns null here; Bisector_PointOnBis overrides it to share the pointer.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Same test as IsDisposed: true while no native pointer is held.
                return this.IsDisposed;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                int result;
                // Only the pointer decides, so a wrapper built with a null pointer counts as
                // disposed from the start.
                if (null != this && !(this._NativeInstance == (global::Bisector_PointOnBis*)0))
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
            // Null never equals a wrapper.
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                result = false;
            }
            else
            {
                // obj must be of this wrapper's runtime type or derived from it; then two wrappers
                // are equal when they hold the same address.
                if (base.GetType().IsInstanceOfType(obj))
                {
                    System.GC.KeepAlive(this);
                    result = this._NativeInstance == ((BisectorObjectBase)obj)._NativeInstance;
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Equal pointers give equal hashes, matching Equals; in the default unchecked context the
        /// cast keeps the low 32 bits, so address 0x100000010 hashes to 16.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)(nint)this._NativeInstance;
        }

        /// <summary>
        /// Throws unless overridden; BisectorDeletableBase supplies the release. Teardown and
        /// pointer replacement reach it only when the ownership flag is set.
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
        /// Suppressing finalization after teardown keeps the finalizer from running DestroyInstance
        /// again; KeepAlive holds the wrapper until both calls finish.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
