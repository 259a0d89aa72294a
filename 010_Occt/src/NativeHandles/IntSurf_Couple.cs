/*
 * Wraps a native IntSurf_Couple address in a disposable .NET object that records whether it owns
 * the native memory. CoupleHandleBase holds the pointer and an ownership flag. Dispose and the
 * finalizer both go through ReleaseInstance, which calls the virtual DeleteInstance only when the
 * flag is set, then zeroes the pointer and clears the flag, so a second release does nothing.
 * CoupleHandle supplies DeleteInstance by handing the address to Module1.bpiv. The Occt
 * IntSurf_Couple class adds Cast factories, a Clone that does not own its object, and First and
 * Second, which read two ints straight from the native memory.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
    public abstract class CoupleHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Address of the native pair. Zero means no object, and IsDisposed and ReleaseInstance
        /// treat that as already released.
        /// </summary>
        [XmlIgnore]
        protected unsafe IntSurf_Couple* _NativeInstance;

        /// <summary>
        /// When true, releasing or replacing the pointer frees the native object through
        /// DeleteInstance. ReleaseInstance resets it to false.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe CoupleHandleBase(IntSurf_Couple* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form sets the ownership flag, so the object is freed on Dispose or
        /// finalization.
        /// </summary>
        public unsafe CoupleHandleBase(IntSurf_Couple* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization. It
        /// releases through the same path Dispose uses.
        /// </summary>
        ~CoupleHandleBase()
        {
            this.FinalizeInstance();
        }

        void FinalizeInstance()
        {
            this.ReleaseInstance();
        }

        unsafe void ReleaseInstance()
        {
            // The IsDisposed guard makes repeat calls harmless: once the pointer is zero, Dispose
            // or the finalizer calling again does nothing.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                // The flag and pointer are cleared even when the wrapper did not own the object,
                // which detaches it without freeing it.
                this._DeleteOnFinalize = false;
                this._NativeInstance = (IntSurf_Couple*)0;
            }
        }

        /// <summary>
        /// Deletes the old pair through DeleteInstance only when this wrapper owns it and the new
        /// pointer differs, then stores the new pointer.
        /// </summary>
        public unsafe void SetInstance(IntSurf_Couple* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // The pointer is stored whether or not deletion ran, and the ownership flag carries
            // over unchanged to the new object.
            this._NativeInstance = instance;
        }

        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr((void*)this._NativeInstance);
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot release the object in between.
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                IntSurf_Couple* instance;
                IntPtr intPtr = value;

                // IntPtr.Zero maps to a null pointer, and any other value is taken as the object's
                // address as is.
                if (intPtr == IntPtr.Zero)
                {
                    instance = (IntSurf_Couple*)0;
                }
                else
                {
                    instance = (IntSurf_Couple*)intPtr.ToPointer();
                }

                // The old pair is freed before replacement only when this wrapper owns it and
                // the new pointer differs.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts an IntPtr to a typed pointer without creating a wrapper or touching ownership.
        /// </summary>
        public static unsafe IntSurf_Couple* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return (IntSurf_Couple*)0;
            }

            return (IntSurf_Couple*)intPtr.ToPointer();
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
                // Uses the same test as IsDisposed: true when no native address is held.
                return this.IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Only the stored address decides the result. Zero means disposed or never set,
                // for example after Dispose or after NativeInstancePtr was set to IntPtr.Zero.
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
                // Clearing this before Dispose leaves the native pair alive for other code to
                // manage. Setting it makes this wrapper free the pair.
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

            // Equality is by address. A wrapper of the same or a derived type over the same native
            // pair is equal, so a Clone equals its source.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((CoupleHandleBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash comes from the address, so wrappers that Equals treats as equal hash alike.
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // The base wrapper cannot free the object, so a derived class must override this, as
            // CoupleHandle does.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release the native object the same way. The flag changes only the
            // control flow, not the outcome.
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
            // Finalization is suppressed after the release, so the finalizer will not run
            // ReleaseInstance again.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }

    public abstract partial class CoupleHandle : CoupleHandleBase
    {
        /// <summary>
        /// Hands the address to Module1.bpiv and zeroes the field. A null address is skipped, so a
        /// second call does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            IntSurf_Couple* ptr1 = this._NativeInstance;
            if ((IntPtr)ptr1 != (IntPtr)0)
            {
                Module1.bpiv((void*)ptr1);
                this._NativeInstance = (IntSurf_Couple*)0;
            }
        }
    }
}

namespace Occt
{
    public partial class IntSurf_Couple : CoupleHandle
    {
        /// <summary>
        /// Hides the base To with the same conversion. Here global:: names the native type, not
        /// this wrapper class.
        /// </summary>
        new public static unsafe global::IntSurf_Couple* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return (global::IntSurf_Couple*)0;
            }

            return (global::IntSurf_Couple*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero yields null rather than a wrapper, so callers must check the result. Any other
        /// address gets a new wrapper with the given ownership choice.
        /// </summary>
        public static unsafe IntSurf_Couple Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            
            return new IntSurf_Couple((global::IntSurf_Couple*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Same as the two-argument Cast, except ownership is left to the single-argument
        /// constructor.
        /// </summary>
        public static unsafe IntSurf_Couple Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            
            return new IntSurf_Couple((global::IntSurf_Couple*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // Shares the native pair rather than copying it. The clone does not own it.
            return new IntSurf_Couple(this.NativeInstance, false);
        }

        public unsafe int First
        {
            get
            {
                // First is the 32-bit int at the start of the object, and Second is the int 4
                // bytes after it. If the object begins with the ints 7 then 9, First is 7 and
                // Second is 9. The wrapper must hold a valid address before either is read.
                int result = *(int*)this.NativeInstance;
                // Holds the wrapper alive until the read completes, so finalization cannot free
                // the memory mid-read.
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe int Second
        {
            get
            {
                int result = *(int*)((IntPtr)this.NativeInstance + 4);
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
