/*
 * Manages a native IntSurf_InteriorPointTool address and whether this .NET wrapper is responsible
 * for freeing it. InteriorPointToolHandleBase routes Dispose and the finalizer through
 * ReleaseInstance, which calls the virtual DeleteInstance only when the ownership flag is set and
 * then clears the pointer and flag. That makes later releases no-ops. InteriorPointToolHandle
 * overrides DeleteInstance to pass the address to Module1.bpiv. Equality and hashing both follow
 * the native address, so two wrappers over one tool are interchangeable as keys.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class InteriorPointToolHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Wrapped native address. Zero means nothing is held.
        /// </summary>
        [XmlIgnore]
        protected unsafe IntSurf_InteriorPointTool* _NativeInstance;

        /// <summary>
        /// Decides whether ReleaseInstance, SetInstance and the NativeInstancePtr setter free the
        /// held tool.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe InteriorPointToolHandleBase(IntSurf_InteriorPointTool* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults ownership to true, so this wrapper frees the tool when released.
        /// </summary>
        public unsafe InteriorPointToolHandleBase(IntSurf_InteriorPointTool* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Only reached for undisposed wrappers, because Dispose suppresses finalization.
        /// </summary>
        ~InteriorPointToolHandleBase()
        {
            this.FinalizeInstance();
        }

        void FinalizeInstance()
        {
            this.ReleaseInstance();
        }

        unsafe void ReleaseInstance()
        {
            // Once the pointer is zero, this whole block is skipped, so the tool is freed at most
            // once.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                this._DeleteOnFinalize = false;
                // Zeroing happens after any deletion and also for unowned tools, which are
                // detached rather than freed.
                this._NativeInstance = (IntSurf_InteriorPointTool*)0;
            }
        }

        /// <summary>
        /// Frees the current tool only when this wrapper owns it and the new pointer differs, then
        /// adopts the new pointer with the old flag.
        /// </summary>
        public unsafe void SetInstance(IntSurf_InteriorPointTool* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // Assigned unconditionally, so passing null just empties the wrapper after freeing an
            // owned tool.
            this._NativeInstance = instance;
        }

        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr((void*)this._NativeInstance);
                // Keeps this wrapper alive until the address is copied, so the finalizer cannot
                // run mid-read.
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                IntSurf_InteriorPointTool* instance;
                IntPtr intPtr = value;

                // IntPtr.Zero becomes null, and any other value is used directly as the tool's
                // address.
                if (intPtr == IntPtr.Zero)
                {
                    instance = (IntSurf_InteriorPointTool*)0;
                }
                else
                {
                    instance = (IntSurf_InteriorPointTool*)intPtr.ToPointer();
                }

                // The old tool is deleted before the new pointer replaces it, only when this
                // wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts without wrapping or changing ownership.
        /// </summary>
        public static unsafe IntSurf_InteriorPointTool* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return (IntSurf_InteriorPointTool*)0;
            }

            return (IntSurf_InteriorPointTool*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Same result as IsDisposed.
                return this.IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Depends only on whether the stored address is zero.
                return !(this != null && IntPtr.Zero != (IntPtr)this._NativeInstance);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }

            [param : MarshalAs(UnmanagedType.U1)]
            set
            {
                // Setting false hands the tool's lifetime to other code, so Dispose then only
                // detaches.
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

            // Equal when obj is of this wrapper's type, or derived from it, and holds the same
            // address.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (void*)this._NativeInstance == (void*)((InteriorPointToolHandleBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Address-based, matching Equals.
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Thrown only when no derived class overrides DeleteInstance.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both paths perform the identical release.
            if (disposing)
            {
                this.ReleaseInstance();
                return;
            }

            this.ReleaseInstance();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization after release avoids a second ReleaseInstance from the
            // finalizer.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }

    public abstract partial class InteriorPointToolHandle : InteriorPointToolHandleBase
    {
        /// <summary>
        /// Skips a null address. Otherwise it passes the address to Module1.bpiv and zeroes the
        /// field, so a repeat call does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            IntSurf_InteriorPointTool* ptr1 = this._NativeInstance;
            if ((IntPtr)ptr1 != (IntPtr)0)
            {
                Module1.bpiv((void*)ptr1);
                this._NativeInstance = (IntSurf_InteriorPointTool*)0;
            }
        }
    }
}
