/*
 * Wraps a raw math_Function pointer in a disposable managed object and tracks whether the wrapper
 * owns that pointer. _NativeInstance holds the pointer, and _DeleteOnFinalize decides whether
 * Release, SetInstance and the NativeInstancePtr setter call DeleteInstance before dropping or
 * replacing it. Dispose and the finalizer both reach Release through Dispose(bool). After Release
 * runs, the pointer is zero and ownership is cleared, so a second Dispose does nothing and
 * IsDisposed and IsNULL report true. Equality and hash codes follow the pointer value, not the
 * wrapper object.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class NativeFunctionBase : IDisposable, ICloneable
    {
        /// <summary>
        /// When true, this wrapper owns the native function, and DeleteInstance runs when the
        /// pointer is released or replaced. XmlIgnore keeps the flag out of XML serialization.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Zero means never set or already released, and IsDisposed tests exactly that.
        /// </summary>
        [XmlIgnore]
        protected unsafe math_Function* _NativeInstance;

        /// <summary>
        /// Lets the caller choose ownership. Pass false when the native object is owned elsewhere,
        /// so that releasing this wrapper leaves the object alive.
        /// </summary>
        public unsafe NativeFunctionBase(math_Function* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so Dispose or finalization will call DeleteInstance.
        /// </summary>
        public unsafe NativeFunctionBase(math_Function* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Does nothing once the pointer is zero, which makes repeated Dispose calls harmless.
        /// </summary>
        private unsafe void Release()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Clearing ownership here means a pointer later handed in through SetInstance or
                // NativeInstancePtr is not deleted unless DeleteOnFinalize is set back to true.
                this._DeleteOnFinalize = false;
                this._NativeInstance = (math_Function*)((IntPtr)0);
            }
        }

        /// <summary>
        /// Deletes the current function only when this wrapper owns it and the new pointer differs
        /// before replacing the pointer.
        /// </summary>
        public unsafe void SetInstance(math_Function* instance)
        {
            // Passing the current pointer keeps it alive. Passing null deletes an owned pointer
            // and leaves the wrapper reporting IsDisposed, while the ownership flag stays as it
            // was.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        public virtual object Clone()
        {
            // Returns null here, so Clone yields no copy on any type that does not override it.
            return null;
        }

        /// <summary>
        /// IntPtr.Zero maps to a null pointer. Any other value is reinterpreted as a math_Function
        /// pointer without a type check.
        /// </summary>
        public static unsafe math_Function* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return (math_Function*) 0;
            }
            return (math_Function*) intPtr.ToPointer();
        }

        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Uses the same test as IsDisposed, so an unset wrapper and a released one look
                // alike.
                return this.IsDisposed;
            }
        }

        [Browsable(false), XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int num;
                // The result is false only while a non-zero pointer is held.
                if ((null != this) && ((math_Function*) ((IntPtr) this._NativeInstance) != ((math_Function*) ((IntPtr) 0))))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                return (((byte) num) != 0);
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
                // Setting the flag deletes nothing by itself. It only decides what a later release
                // or replacement does.
                this._DeleteOnFinalize = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr ptr = new System.IntPtr(this._NativeInstance);
                System.IntPtr ptr2 = ptr;
                // GC.KeepAlive keeps the wrapper, and with it its finalizer, from being collected
                // before the pointer value has been read.
                System.GC.KeepAlive(this);
                return ptr2;
            }
            set
            {
                math_Function* functionPtr;
                System.IntPtr ptr = value;
                if (ptr == System.IntPtr.Zero)
                {
                    functionPtr = (math_Function*) 0;
                }
                else
                {
                    functionPtr = (math_Function*) ptr.ToPointer();
                }
                // The old function is deleted only when this wrapper owns it
                // and the new pointer differs.
                if (this._DeleteOnFinalize && functionPtr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = functionPtr;
                System.GC.KeepAlive(this);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // Null is never equal.
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            // obj must be an instance of this object's runtime type, so a base-typed wrapper can
            // equal a derived one but a derived wrapper never equals a base one.
            if (!base.GetType().IsInstanceOfType(obj))
            {
                return false;
            }
            System.GC.KeepAlive(this);
            // Two wrappers are equal when they hold the same native pointer, regardless of which
            // one owns it.
            return (this._NativeInstance == ((NativeFunctionBase) obj)._NativeInstance);
        }

        protected virtual void DeleteInstance()
        {
            // Throws unless overridden, so an owning wrapper of a type without an override fails
            // when it is disposed or finalized.
            throw new Exception("必须自己实现销毁内存!");
        }

        ~NativeFunctionBase()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Once the pointer is released, the finalizer is suppressed so that Release does not
            // run again on the finalizer thread.
            GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call Release, so native cleanup is the same from Dispose and from the
            // finalizer.
            if (disposing)
            {
                this.Release();
            }
            else
            {
                this.Release();
            }
        }

        public override unsafe int GetHashCode()
        {
            // The hash is the pointer value cast to int, which stays consistent with Equals
            // because Equals compares pointers.
            return (int) this._NativeInstance;
        }

        public enum InitMode
        {
            Uninitialized
        }
    }
}
