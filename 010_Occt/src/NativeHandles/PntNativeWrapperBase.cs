/*
 * Wraps a raw pointer to a native Select3D_Pnt in a disposable managed object, along with a flag
 * that says whether this wrapper owns the native memory. SetInstance and the NativeInstancePtr
 * setter both delete an owned previous object through DeleteInstance before they store the new
 * pointer. Dispose and the finalizer both end in ReleaseNative, which deletes an owned object and
 * then clears the pointer and the flag, so later calls do nothing. The base DeleteInstance throws,
 * so any subclass whose wrappers own memory must override it.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class PntNativeWrapperBase : IDisposable, ICloneable
    {
        /// <summary>
        /// A null value means no native object is held; IsDisposed, Equals and GetHashCode all read
        /// this field.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Select3D_Pnt* _NativeInstance;
        /// <summary>
        /// When true, releasing or replacing the pointer calls DeleteInstance first; ReleaseNative
        /// clears it so this wrapper cannot delete the same object twice.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false wraps a pointer whose deletion is left to some other holder.
        /// </summary>
        public unsafe PntNativeWrapperBase(global::Select3D_Pnt* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership, so the object is deleted on Dispose or finalization.
        /// </summary>
        public unsafe PntNativeWrapperBase(global::Select3D_Pnt* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// This runs only when Dispose was never called. It calls ReleaseNative directly rather
        /// than the virtual Dispose(bool), so overrides of Dispose(bool) are not reached from here.
        /// </summary>
        ~PntNativeWrapperBase()
        {
            this.FinalizeNative();
        }
        private void FinalizeNative()
        {
            this.ReleaseNative();
        }

        /// <summary>
        /// After the first run the pointer is null and IsDisposed skips the body, so repeat calls
        /// are harmless. If DeleteInstance throws, the pointer and the flag stay as they were.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        public unsafe void SetInstance(global::Select3D_Pnt* instance)
        {
            // The old instance is deleted only when this wrapper owns it and the new
            // pointer differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr((void*) this._NativeInstance);
                IntPtr ptr2 = ptr;
                // Calling KeepAlive after the read stops the finalizer from freeing the native
                // object before the caller receives the pointer.
                GC.KeepAlive(this);
                return ptr2;
            }
            set
            {
                global::Select3D_Pnt* pntPtr;
                IntPtr ptr = value;
                if (ptr == IntPtr.Zero)
                {
                    pntPtr = null;
                }
                else
                {
                    pntPtr = (global::Select3D_Pnt*) ptr.ToPointer();
                }
                // Assigning the pointer deletes the current instance first, only when this wrapper
                // owns it and the new pointer differs.
                if (this._DeleteOnFinalize && pntPtr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = pntPtr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This only converts the value: IntPtr.Zero becomes a null pointer, and no wrapper or
        /// ownership is involved.
        /// </summary>
        public static unsafe global::Select3D_Pnt* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Select3D_Pnt*) intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null unless a subclass overrides it; no native copy is made.
        /// </summary>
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
                // True once the pointer is null, whether it was released, replaced by null or
                // never set.
                return ((((this == null) || (null == this._NativeInstance)) ? ((byte) 1) : ((byte) 0)) != 0);
            }
        }

        /// <summary>
        /// Changing this after construction moves ownership. For example, setting it to false
        /// before Dispose leaves the native object alive.
        /// </summary>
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
            // IsInstanceOfType also accepts subclasses, so a base wrapper can equal a derived one
            // while the reverse test fails. Distinct wrappers over the same pointer compare equal.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (((((IntPtr) this._NativeInstance) == ((IntPtr) ((PntNativeWrapperBase) obj)._NativeInstance)) ? ((byte) 1) : ((byte) 0)) != 0);
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash comes from the pointer value, so wrappers that are equal under Equals hash
            // alike.
            return (int) this._NativeInstance;
        }

        /// <summary>
        /// The base version throws. An owned pointer therefore cannot be released or replaced
        /// unless a subclass overrides this.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNative();
        }

        /// <summary>
        /// Suppressing finalization after the release keeps the finalizer from running
        /// ReleaseNative a second time.
        /// </summary>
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
