/*
 * Wraps a raw native HLRAlgo_Interference pointer in a disposable .NET object that records whether
 * it owns that pointer. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter each
 * reach the virtual DeleteInstance only while the ownership flag is set. Dispose and the finalizer
 * both end in Finalizer2, which zeroes the pointer so that a second call does nothing. The base
 * DeleteInstance throws, and HlrAlgoInterferenceOwningHandle overrides it by handing the pointer
 * to Module1.bpiv.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class HlrAlgoInterferenceNativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Zero means the wrapper holds nothing, and IsDisposed and IsNULL then report true.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::HLRAlgo_Interference* _NativeInstance;
        /// <summary>
        /// Ownership flag: when true, this wrapper must release the native object on Dispose, on
        /// finalization or when the pointer is replaced.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe HlrAlgoInterferenceNativeBase([In] global::HLRAlgo_Interference* instance, [In, MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning, so disposing or collecting this wrapper releases the native object.
        /// </summary>
        public unsafe HlrAlgoInterferenceNativeBase([In] global::HLRAlgo_Interference* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Clears the flag and the pointer even when nothing was released, so the wrapper counts as
        /// disposed afterwards either way.
        /// </summary>
        private unsafe void Finalizer2()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = (global::HLRAlgo_Interference*) 0;
            }
        }

        /// <summary>
        /// Releases the current instance, when this wrapper owns it and the new pointer
        /// differs, before adopting the new one. The ownership flag is not changed.
        /// </summary>
        public unsafe void SetInstance([In] global::HLRAlgo_Interference* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr(this._NativeInstance);
                IntPtr ptr2 = ptr;
                // Keeps the wrapper reachable until the address has been read, so its finalizer
                // cannot release the object during the read.
                GC.KeepAlive(this);
                return ptr2;
            }
            set
            {
                global::HLRAlgo_Interference* pointer;
                IntPtr ptr = value;
                if (ptr == IntPtr.Zero)
                {
                    pointer = (global::HLRAlgo_Interference*) 0;
                }
                else
                {
                    pointer = (global::HLRAlgo_Interference*) ptr.ToPointer();
                }
                // The old instance is released before the new pointer is stored, only when
                // this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && pointer != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = pointer;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::HLRAlgo_Interference* To([In] IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::HLRAlgo_Interference*) intPtr.ToPointer();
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
                return this.IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int num;
                // Only the pointer decides the answer, so a wrapper built around a null pointer
                // reports disposed from the start.
                if ((null != this) && !(IntPtr.Zero == ((IntPtr) this._NativeInstance)))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                return (num != 0);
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
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals([In] object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be of this object's runtime type or a subtype; equality then means the same
            // address, whatever either ownership flag says.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == ((HlrAlgoInterferenceNativeBase) obj)._NativeInstance);
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int) this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // An owning wrapper without an override makes Dispose and its finalizer raise this
            // exception.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([In, MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Explicit disposal and finalization share this path, so an owning wrapper that is
            // never disposed still releases its object when it is collected.
            this.Finalizer2();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~HlrAlgoInterferenceNativeBase()
        {
            this.Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0
        }
    }

    public abstract partial class HlrAlgoInterferenceOwningHandle : HlrAlgoInterferenceNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::HLRAlgo_Interference* instance = this._NativeInstance;
            if (instance != null)
            {
                // Zeroing the field after the call means a repeat call passes nothing further to
                // Module1.bpiv.
                Module1.bpiv((void*) instance);
                this._NativeInstance = (global::HLRAlgo_Interference*) 0;
            }
        }
    }
}
