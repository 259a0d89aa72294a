/*
 * Pairs a native IntSurf_InteriorPoint address with a flag saying whether this .NET object must
 * free it. InteriorPointHandleBase funnels Dispose and finalization through ReleaseInstance, which
 * calls DeleteInstance only for owned objects and then zeroes the pointer and flag. Because of
 * that, later releases see IsDisposed and stop. InteriorPointHandle implements DeleteInstance by
 * passing the address to Module1.bpiv. The Occt IntSurf_InteriorPoint class adds Cast factories
 * that return null for a zero address, plus a Clone that shares the object without owning it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
    public abstract class InteriorPointHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Native address held by this wrapper. Zero stands for no object and makes IsDisposed
        /// true.
        /// </summary>
        [XmlIgnore]
        protected unsafe IntSurf_InteriorPoint* _NativeInstance;

        /// <summary>
        /// Ownership flag. Only when it is set do release and replacement call DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe InteriorPointHandleBase(IntSurf_InteriorPoint* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Omitting the flag means the wrapper owns the point and frees it on release.
        /// </summary>
        public unsafe InteriorPointHandleBase(IntSurf_InteriorPoint* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only for wrappers that were never disposed, because Dispose calls SuppressFinalize.
        /// </summary>
        ~InteriorPointHandleBase()
        {
            this.FinalizeInstance();
        }

        void FinalizeInstance()
        {
            this.ReleaseInstance();
        }

        unsafe void ReleaseInstance()
        {
            // Skips everything once the pointer is zero, so Dispose followed by finalization, or
            // two Dispose calls, frees at most once.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                this._DeleteOnFinalize = false;
                // Clearing both fields happens for owned and unowned objects alike, so an unowned
                // point is simply forgotten.
                this._NativeInstance = (IntSurf_InteriorPoint*)0;
            }
        }

        /// <summary>
        /// The current point is deleted only when this wrapper owns it and the new pointer differs
        /// before the new pointer is stored; the flag is kept.
        /// </summary>
        public unsafe void SetInstance(IntSurf_InteriorPoint* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // Stored unconditionally. Passing the current address again is a no-op that keeps the
            // object alive.
            this._NativeInstance = instance;
        }

        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr((void*)this._NativeInstance);
                // GC.KeepAlive stops the wrapper from being finalized before the address is copied
                // out.
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                IntSurf_InteriorPoint* instance;
                IntPtr intPtr = value;

                // A zero IntPtr becomes a null pointer, and any other value is reinterpreted as
                // the point's address.
                if (intPtr == IntPtr.Zero)
                {
                    instance = (IntSurf_InteriorPoint*)0;
                }
                else
                {
                    instance = (IntSurf_InteriorPoint*)intPtr.ToPointer();
                }

                // Deletes the previous point only when this wrapper owns it
                // and the new pointer differs.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Pure conversion from IntPtr to typed pointer. No wrapper is created and no ownership
        /// changes.
        /// </summary>
        public static unsafe IntSurf_InteriorPoint* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return (IntSurf_InteriorPoint*)0;
            }

            return (IntSurf_InteriorPoint*)intPtr.ToPointer();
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
                // Alias of IsDisposed.
                return this.IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True exactly when the stored address is zero, whether from Dispose,
                // ReleaseInstance or a zero assignment.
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
                // Lets a caller hand over or take over responsibility for freeing the point. With
                // false, Dispose only detaches.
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

            // Compares addresses for wrappers whose type is this wrapper's type or derived from
            // it. Two wrappers over one point, such as a Clone and its source, compare equal.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (void*)this._NativeInstance == (void*)((InteriorPointHandleBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Built from the address to stay consistent with Equals.
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached only if a derived class does not override DeleteInstance.
            // InteriorPointHandle does override it.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Either value of disposing leads to the same ReleaseInstance call.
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
            // Prevents the finalizer from repeating the release that just ran.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }

    public abstract partial class InteriorPointHandle : InteriorPointHandleBase
    {
        /// <summary>
        /// A null address is ignored. Otherwise the address goes to Module1.bpiv and the field is
        /// zeroed, so repeated calls are harmless.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            IntSurf_InteriorPoint* ptr1 = this._NativeInstance;
            if ((IntPtr)ptr1 != (IntPtr)0)
            {
                Module1.bpiv((void*)ptr1);
                this._NativeInstance = (IntSurf_InteriorPoint*)0;
            }
        }
    }
}

namespace Occt
{
    public partial class IntSurf_InteriorPoint : InteriorPointHandle
    {
        /// <summary>
        /// Same zero-to-null conversion as the base To. The global:: qualifier selects the native
        /// type over this class.
        /// </summary>
        new public static unsafe global::IntSurf_InteriorPoint* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return (global::IntSurf_InteriorPoint*)0;
            }

            return (global::IntSurf_InteriorPoint*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero instead of wrapping a null address. Otherwise the caller's
        /// ownership choice goes to the new wrapper.
        /// </summary>
        public static unsafe IntSurf_InteriorPoint Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            
            return new IntSurf_InteriorPoint((global::IntSurf_InteriorPoint*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Like the two-argument Cast, but ownership is decided by the single-argument constructor.
        /// </summary>
        public static unsafe IntSurf_InteriorPoint Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            
            return new IntSurf_InteriorPoint((global::IntSurf_InteriorPoint*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // Wraps the same address. The clone does not own it.
            return new IntSurf_InteriorPoint(this.NativeInstance, false);
        }
    }
}
