/*
 * Keeps a pointer to a native ShapeAnalysis_FreeBounds object and a flag for whether this wrapper
 * owns it. An owned pointer is freed through the virtual DeleteInstance when SetInstance or the
 * NativeInstancePtr setter replace it with a different pointer, and when the wrapper is released.
 * Dispose(bool) and the finalizer both route to ReleaseInstance, through DestroyInstance in the
 * finalizer's case. ReleaseInstance clears both fields after the optional delete, so later calls
 * do nothing. IsDisposed and Equals read the address through NativeInstancePtr instead of reading
 * the field directly.
 */
using Occt;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    /// <summary>
    /// The identity of an instance, for Equals, GetHashCode and IsDisposed, is the native address
    /// it holds.
    /// </summary>
    public unsafe abstract class ShapeAnalysisFreeBoundsBase : IDisposable, ICloneable
    {
        [System.Xml.Serialization.XmlIgnore()]
        protected unsafe ShapeAnalysis_FreeBounds* _NativeInstance;

        [System.Xml.Serialization.XmlIgnore()]
        protected bool _DeleteOnFinalize;

        public enum InitMode
        {
            Uninitialized
        }

        [Browsable(false), System.Xml.Serialization.XmlIgnore()]
        public IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive stops the finalizer from clearing the pointer before the address has
                // been copied.
                var _result = new IntPtr(_NativeInstance); GC.KeepAlive(this);
                return _result;
            }
            set
            {
                ShapeAnalysis_FreeBounds* _value;
                var instancePtr = value;
                if (IntPtr.Zero == instancePtr)
                    _value = (ShapeAnalysis_FreeBounds*)0;
                else
                    _value = (ShapeAnalysis_FreeBounds*)instancePtr.ToPointer();
                // The old native object is released, when this wrapper owns it and the new
                // pointer differs, before the new pointer is stored, so the setter takes
                // over the new pointer and frees what it held before.
                if (_DeleteOnFinalize && _value != _NativeInstance) DeleteInstance();
                _NativeInstance = _value; GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The flag chooses whether a later release or replacement calls DeleteInstance on this
        /// pointer.
        /// </summary>
        public unsafe ShapeAnalysisFreeBoundsBase(ShapeAnalysis_FreeBounds* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without a flag, the wrapper owns the pointer.
        /// </summary>
        public unsafe ShapeAnalysisFreeBoundsBase(ShapeAnalysis_FreeBounds* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        // Destructor
        ~ShapeAnalysisFreeBoundsBase()
        {
            // The finalizer's route to ReleaseInstance. It runs only when Dispose did not suppress
            // finalization.
            DestroyInstance();
        }

        private void DestroyInstance()
        {
            ReleaseInstance();
        }

        /// <summary>
        /// A cleared pointer makes this a no-op. For example, after Dispose, the finalizer would
        /// find IsDisposed true and do nothing.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Clearing the flag as well means a later SetInstance will not delete the next
                // pointer unless ownership is granted again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Zero gives null. Any other value becomes a typed pointer, without a wrapper.
        /// </summary>
        public static unsafe ShapeAnalysis_FreeBounds* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (ShapeAnalysis_FreeBounds*)intPtr.ToPointer();
        }

        public unsafe void SetInstance(ShapeAnalysis_FreeBounds* instance)
        {
            // This deletes the current instance only when this wrapper owns it and the new pointer
            // differs, and it leaves the ownership flag as it is.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// The base has no copy and returns null.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        [Browsable(false), System.Xml.Serialization.XmlIgnore()]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [Browsable(false), System.Xml.Serialization.XmlIgnore()]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var _instanceNull = this == null;
                // Reads the address through NativeInstancePtr, so the same zero check as the
                // getter applies.
                return _instanceNull || NativeInstancePtr == IntPtr.Zero;
            }
        }

        [Browsable(false), System.Xml.Serialization.XmlIgnore()]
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
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this); return false;
            }
            // If it's the same type...  
            if (GetType().IsInstanceOfType(obj))
            {
                // For obj of a matching runtime type, two wrappers are equal only when both
                // getters return the same native address.
                if (NativeInstancePtr == ((ShapeAnalysisFreeBoundsBase)obj).NativeInstancePtr)
                {
                    GC.KeepAlive(this); return true;
                }
            }
            // Reached for a null-free obj of another type, or when the addresses differ.
            return false;
        }

        public override int GetHashCode()
        {
            // Casts the pointer to int, so wrappers that are equal by address get the same hash.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Owned releases and replacements end here, so a derived class must override this method
        /// or they throw.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both flag values release in the same way.
            if (disposing)
            {
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }

        }

        public void Dispose()
        {
            Dispose(true);
            // The release above has run, so finalization is switched off for this object.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
