/*
 * Holds a native ChFi2d_Builder pointer in a disposable wrapper with an ownership flag. Dispose,
 * the finalizer, SetInstance and the NativeInstancePtr setter call DeleteInstance only while the
 * wrapper owns the pointer. BuilderNative releases the builder with two Module1 calls and then
 * clears the pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class NativeBuilderObject : IDisposable,
        ICloneable
    {
        public enum InitMode
        {
            Uninitialized = 0,
        }

        [XmlIgnore]
        protected unsafe ChFi2d_Builder* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeBuilderObject(ChFi2d_Builder* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe NativeBuilderObject(ChFi2d_Builder* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// After the first release both fields are cleared, so any later Dispose or finalizer call
        /// does nothing.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The old builder is destroyed only when DeleteOnFinalize is set and it differs from the
        /// new pointer; the flag is kept for the new pointer.
        /// </summary>
        public unsafe void SetInstance(ChFi2d_Builder* instance)
        {
            // Replacing the pointer with the same value deletes nothing. Replacing it with null
            // while owning destroys the builder and leaves the wrapper disposed.
            if (_DeleteOnFinalize && instance != _NativeInstance)
            {
                DeleteInstance();
            }
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                IntPtr result2 = result;
                // Ensures the finalizer cannot run and destroy the builder before the address has
                // been read.
                GC.KeepAlive(this);
                return result2;
            }
            set
            {
                ChFi2d_Builder* native;
                IntPtr intPtr = value;
                if (intPtr == IntPtr.Zero)
                {
                    native = null;
                }
                else
                {
                    native = (ChFi2d_Builder*)intPtr.ToPointer();
                }
                // The old builder is destroyed only when owned and a different pointer is assigned.
                if (_DeleteOnFinalize && native != _NativeInstance)
                {
                    DeleteInstance();
                }
                _NativeInstance = native;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Reinterprets an IntPtr as a builder pointer, with zero becoming null; no ownership is
        /// implied.
        /// </summary>
        public static unsafe ChFi2d_Builder* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (ChFi2d_Builder*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int num;
                // Reports disposed whenever the pointer is null.
                if (null != this && !(_NativeInstance == null))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }

                return (byte)num != 0;
            }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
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
                // Wrappers are equal when they refer to the same native builder and obj is of this
                // runtime type or a subtype.
                return (byte)((_NativeInstance == ((NativeBuilderObject)obj)._NativeInstance) ? 1 : 0) != 0;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Hash follows the native address, consistent with Equals.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Throws unless a subclass supplies the deletion, as BuilderNative does.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseNative();
            }
            else
            {
                ReleaseNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Prevents the finalizer from running again once the builder has been released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        ~NativeBuilderObject()
        {
            Dispose(false);
        }
    }
    public abstract partial class BuilderNative : NativeBuilderObject
    {
        protected override unsafe void DeleteInstance()
        {
            ChFi2d_Builder* ptr;
            ChFi2d_Builder* ptr2 = _NativeInstance;
            // A null pointer skips both calls, so deleting twice is harmless.
            if (!(ptr2 == null))
            {
                ptr = ptr2;
                // Module1.awol runs before Module1.bpiv, and the field is cleared afterwards so
                // the wrapper reads as disposed.
                Module1.awol(ptr);
                Module1.bpiv(ptr);
                _NativeInstance = null;
            }
        }
    }
}
