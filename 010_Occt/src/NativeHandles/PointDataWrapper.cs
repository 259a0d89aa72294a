/*
 * Wraps a raw native Select3D_PointData pointer and ties its lifetime to a managed object. The
 * constructors store the pointer and an ownership flag. Dispose, the finalizer and pointer
 * replacement reach DeleteInstance only while the wrapper owns the pointer, and subclasses must
 * override DeleteInstance to free the native memory. ReleaseNative is the one teardown path and
 * clears both the pointer and the flag, so a second Dispose or a later finalizer does nothing.
 * Equality and hashing follow the pointer, not the wrapper.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class PointDataWrapper : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::Select3D_PointData* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe PointDataWrapper(global::Select3D_PointData* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe PointDataWrapper(global::Select3D_PointData* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        ~PointDataWrapper()
        {
            this.FinalizeNative();
        }
        private void FinalizeNative()
        {
            this.ReleaseNative();
        }

        /// <summary>
        /// After this runs the pointer is null, so a repeated Dispose or a later finalizer call
        /// skips deletion.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Clearing ownership as well means a pointer attached later through SetInstance is
                // not freed unless DeleteOnFinalize is set again.
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        public unsafe void SetInstance(global::Select3D_PointData* instance)
        {
            // The old instance is deleted only when this wrapper owns it
            // and the new pointer differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // The ownership flag is kept, so a wrapper that owned the old pointer now owns the new
            // one as well.
            this._NativeInstance = instance;
        }

        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr((void*) this._NativeInstance);
                IntPtr ptr2 = ptr;
                // Keeps the wrapper reachable until the pointer has been read, so its finalizer
                // cannot free the native object during the call.
                GC.KeepAlive(this);
                return ptr2;
            }
            set
            {
                global::Select3D_PointData* dataPtr;
                IntPtr ptr = value;
                if (ptr == IntPtr.Zero)
                {
                    dataPtr = null;
                }
                else
                {
                    dataPtr = (global::Select3D_PointData*) ptr.ToPointer();
                }
                // Assigning the pointer deletes the current instance, when this wrapper owns it
                // and the new pointer differs, before the new one is stored.
                if (this._DeleteOnFinalize && dataPtr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = dataPtr;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::Select3D_PointData* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Select3D_PointData*) intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [Browsable(false), XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True both for a released wrapper and for one constructed with a null pointer.
                return ((((this == null) || (null == this._NativeInstance)) ? ((byte) 1) : ((byte) 0)) != 0);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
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
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Two wrappers are equal when they hold the same native address, whichever one
                // owns it.
                return (((((IntPtr) this._NativeInstance) == ((IntPtr) ((PointDataWrapper) obj)._NativeInstance)) ? ((byte) 1) : ((byte) 0)) != 0);
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The address is cast to int, so wrappers that compare equal also hash equal.
            return (int) this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Every subclass whose wrapper may own its pointer must override this, or releasing,
            // replacing or finalizing an owned pointer throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored, so explicit disposal and finalization release the
            // native object the same way.
            this.ReleaseNative();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized
        }
    }
}
