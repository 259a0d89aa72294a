/*
 * Holds a raw pointer to a native XSControl_FuncShape and ties its release to IDisposable and the
 * finalizer. Both paths run through Dispose(bool) into __Dispose, which calls DeleteInstance only
 * while this wrapper owns the pointer and then clears both pointer and ownership, so a second call
 * does nothing. The base DeleteInstance throws, so a subclass must supply the real release step.
 * Replacing the pointer through SetInstance or NativeInstancePtr releases an owned old pointer
 * first, and Equals and GetHashCode go by native address, not by wrapper identity.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    public abstract class FuncShapeWrapper : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe XSControl_FuncShape* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Pass false for a borrowed pointer so that neither Dispose nor the finalizer releases it.
        /// </summary>
        public unsafe FuncShapeWrapper(XSControl_FuncShape* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership, so disposal or finalization will call DeleteInstance.
        /// </summary>
        public unsafe FuncShapeWrapper(XSControl_FuncShape* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only when Dispose() was never called, because Dispose suppresses finalization.
        /// </summary>
        ~FuncShapeWrapper()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// The null check makes repeat calls, and wrappers built on a null pointer, skip
        /// DeleteInstance. Pointer and ownership are reset even for a non-owning wrapper, leaving
        /// it detached.
        /// </summary>
        private unsafe void __Dispose()
        {
            if (this.IsDisposed)
                return;
            if (this._DeleteOnFinalize)
                this.DeleteInstance();
            this._DeleteOnFinalize = false;
            this._NativeInstance = null;
        }

        /// <summary>
        /// The current instance is released before the new pointer is stored. DeleteInstance runs
        /// only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(XSControl_FuncShape* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr((void*) this._NativeInstance);
                IntPtr num = ptr;
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot release the object in between.
                GC.KeepAlive((object) this);
                return num;
            }
            // Zero becomes a null pointer. The old instance goes through DeleteInstance, when
            // this wrapper owns it and the new pointer differs, before it is replaced.
            set
            {
                XSControl_FuncShape* instance;
                if (value == IntPtr.Zero)
                {
                    instance = (XSControl_FuncShape*) 0;
                }
                else
                {
                    IntPtr local = value;
                    instance = (XSControl_FuncShape*) local.ToPointer();
                }

                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                GC.KeepAlive((object) this);
            }
        }

        /// <summary>
        /// Zero maps to a null pointer; any other value is reinterpreted without a type check.
        /// </summary>
        public static unsafe XSControl_FuncShape* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return (XSControl_FuncShape*) 0;
            return (XSControl_FuncShape*) intPtr.ToPointer();
        }

        /// <summary>
        /// The base returns null; subclasses override it to produce a copy.
        /// </summary>
        public virtual object Clone()
        {
            return (object) null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                return this.IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                int num;
                // Gives true only when the pointer is null, for example after __Dispose, and false
                // while an address is held.
                if (null != this && this._NativeInstance != null)
                    num = 0;
                else
                    num = 1;
                return (uint) num > 0U;
            }
        }

        /// <summary>
        /// Changing this after construction decides whether the next Dispose or pointer swap
        /// releases the native object.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)] set
            {
                this._DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals((object) null, obj))
            {
                GC.KeepAlive((object) this);
                return false;
            }

            // obj qualifies when its runtime type is this wrapper's type or derives from it;
            // equality then means the same native address, whatever the ownership flags.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive((object) this);
                if (this._NativeInstance == ((FuncShapeWrapper) obj)._NativeInstance)
                    return true;
                return false;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Uses the address, as Equals does; the unchecked cast keeps only the low 32 bits, so
            // an address of 0x100000010 hashes to 16.
            return (int) this._NativeInstance;
        }

        /// <summary>
        /// Any owning subclass needs an override, or disposing it raises this exception.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.__Dispose();
        }

        /// <summary>
        /// Releases now and suppresses the finalizer so that release is not attempted a second
        /// time.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize((object) this);
            GC.KeepAlive((object) this);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }
}
