/*
 * Keeps a raw pointer to a native IntRes2d_IntersectionSegment and a flag for whether this wrapper
 * releases it. Dispose and the finalizer meet in DestroyInstance, which calls the virtual
 * DeleteInstance only for a non-null pointer this wrapper owns, then clears pointer and flag so
 * later calls find nothing. SetInstance and the NativeInstancePtr setter replace the pointer and
 * release an owned old one through DeleteInstance first. Equality and hashing follow the pointer
 * value, and accessors call GC.KeepAlive so the wrapper cannot be finalized while the pointer is
 * in use.
 */
namespace NativeHandles
{
    public abstract class SegmentObjectBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null after teardown; IsDisposed and IsNULL return true exactly when it is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::IntRes2d_IntersectionSegment* _NativeInstance;

        /// <summary>
        /// Set means teardown and pointer replacement call DeleteInstance; DestroyInstance sets it
        /// back to false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Ownership is chosen by the caller; false leaves the segment's release to other code.
        /// </summary>
        public unsafe SegmentObjectBase(global::IntRes2d_IntersectionSegment* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Ownership is the default here, so disposing or finalizing releases the segment.
        /// </summary>
        public unsafe SegmentObjectBase(global::IntRes2d_IntersectionSegment* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }

        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization; an owned
        /// segment is released here.
        /// </summary>
        ~SegmentObjectBase()
        {
            this.FinalizeInstance();
        }
        private void FinalizeInstance()
        {
            this.DestroyInstance();
        }

        /// <summary>
        /// Running twice does nothing more: after the first run the pointer is null, IsDisposed is
        /// true and the body is skipped.
        /// </summary>
        private unsafe void DestroyInstance()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Cleared even when nothing was released, so a borrowed pointer is simply dropped.
                this._DeleteOnFinalize = false;
                this._NativeInstance = (global::IntRes2d_IntersectionSegment*)0;
            }
        }

        /// <summary>
        /// Frees the current object only when this wrapper owns it and the new pointer
        /// differs, then takes the new pointer and leaves the flag as it is.
        /// </summary>
        public unsafe void SetInstance(global::IntRes2d_IntersectionSegment* instance)
        {
            // Passing the pointer already held skips the release, so the kept object is not freed
            // out from under the wrapper.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe nint NativeInstancePtr
        {
            get
            {
                nint result;
                // Zero when the wrapper is disposed.
                var pointer = new System.IntPtr(this._NativeInstance);
                result = pointer;
                // Holds the wrapper alive until the address is copied out, so the finalizer cannot
                // release the segment during the read.
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::IntRes2d_IntersectionSegment* instance;
                System.IntPtr pointer = value;
                // Zero becomes a null pointer, and the wrapper then reads as disposed.
                if (pointer == System.IntPtr.Zero)
                {
                    instance = (global::IntRes2d_IntersectionSegment*)0;
                }
                else
                {
                    instance = ((global::IntRes2d_IntersectionSegment*)pointer.ToPointer());
                }
                // The old object is freed, when this wrapper owns it and the new pointer differs,
                // before the new pointer replaces it.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                // The current ownership flag now covers the new pointer as well.
                this._NativeInstance = instance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts an address to a typed pointer with no wrapper involved; zero gives null.
        /// </summary>
        public static unsafe global::IntRes2d_IntersectionSegment* To(System.IntPtr intPtr)
        {
            global::IntRes2d_IntersectionSegment* result;
            if (intPtr == System.IntPtr.Zero)
            {
                result = ((global::IntRes2d_IntersectionSegment*)0);
            }
            else
            {
                result = ((global::IntRes2d_IntersectionSegment*)intPtr.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// Returns null here; IntRes2d_IntersectionSegment overrides it with a wrapper over the
        /// same segment.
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
                // Same result as IsDisposed: true while no pointer is held.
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
                // Only the pointer is tested, so a wrapper built around a null pointer counts as
                // disposed from the outset.
                if (null != this && !(this._NativeInstance == (global::IntRes2d_IntersectionSegment*)0))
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
            // Null is never equal to a wrapper.
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                result = false;
            }
            else
            {
                // obj has to be of this wrapper's runtime type or derived from it; the result is
                // then whether both hold the same address.
                if (base.GetType().IsInstanceOfType(obj))
                {
                    System.GC.KeepAlive(this);
                    result = this._NativeInstance == ((SegmentObjectBase)obj)._NativeInstance;
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Equal addresses give equal hashes, as Equals needs; the unchecked cast drops the upper
        /// bits, so 0x300000020 hashes to 32.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)(nint)this._NativeInstance;
        }

        /// <summary>
        /// Throws unless overridden; SegmentDeletableBase overrides it with the actual release.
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
        /// After teardown, SuppressFinalize prevents a second DestroyInstance from the finalizer,
        /// and KeepAlive keeps the wrapper reachable until both calls return.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
