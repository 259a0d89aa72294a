using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    /// <summary>
    /// Base for wrappers that point at a native Quantity_ColorRGBA. It records whether the wrapper
    /// owns that memory and compares instances by native address.
    /// </summary>
    public abstract class NativeColorRGBAObject : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized = 0,
        }

        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::Quantity_ColorRGBA* _NativeInstance = null;

        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize = false;

        /// <summary>
        /// This constructor builds an object from the native pointer
        /// </summary>
        /// <param name="instance">Native pointer to object instance</param>
        /// <param name="deleteOnFinalize">Whether to delete the native object</param>
        public unsafe NativeColorRGBAObject(global::Quantity_ColorRGBA* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This constructor builds an object from the native pointer
        /// </summary>
        /// <param name="instance">Native pointer to object instance</param>
        public unsafe NativeColorRGBAObject(global::Quantity_ColorRGBA* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #region IDisposable

        private unsafe void DisposeNative()
        {
            // Idempotent: once the pointer is cleared, repeat calls do nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Ownership is dropped along with the pointer, so a later Dispose cannot free the
                // memory a second time.
                _DeleteOnFinalize = false;
                _NativeInstance = (global::Quantity_ColorRGBA*)0;
            }
        }
        public unsafe void SetInstance(global::Quantity_ColorRGBA* instance)
        {
            // The old instance is deleted, only when this wrapper owns it and the new pointer
            // differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// Access to the pointer of the native object. You should really know what 
        /// you do if you ever touch this pointer as it could lead to ugly crashes.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::Quantity_ColorRGBA* ptr;
                IntPtr value0 = value;
                if (value0 == IntPtr.Zero)
                {
                    ptr = (global::Quantity_ColorRGBA*)0;
                }
                else
                {
                    ptr = (global::Quantity_ColorRGBA*)value0.ToPointer();
                }
                // Setting this property also deletes the previous native object first, when
                // this wrapper owns it and the new pointer differs, as SetInstance does.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::Quantity_ColorRGBA* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return (global::Quantity_ColorRGBA*)0;
            return (global::Quantity_ColorRGBA*)intPtr.ToPointer();
        }

        #endregion IDisposable

        #region ICloneable Members

        public virtual object Clone()
        {
            // Returns null here; derived classes override it.
            return null;
        }

        /// <summary>
        /// Determines whether class is a null handle.
        /// </summary>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        /// <summary>
        /// Determines whether the object is disposed (native instance pointer is NULL)
        /// </summary>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            // A disposed wrapper and a null pointer read the same, so IsNULL is also true after
            // Dispose.
            [return: MarshalAs(UnmanagedType.U1)]get { return null == this || (IntPtr)0 == (IntPtr)_NativeInstance; }
        }

        /// <summary>
        /// When this object is garbage collected, the native counterpart will also be removed
        /// if DeleteOnFinalize is true.
        /// </summary>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        public bool DeleteOnFinalize { [return: MarshalAs(UnmanagedType.U1)]get { return _DeleteOnFinalize; } [param: MarshalAs(UnmanagedType.U1)]set { _DeleteOnFinalize = value; } }

        /// <summary>
        /// Compares a Value object with this instance. Only if the native pointer is equal the instances will be claimed equal.
        /// </summary>
        /// <param name="obj">Value box object</param>
        /// <returns>True if equal.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Equal only when the other object is an instance of this runtime type and holds the
            // same native address; contents are never compared.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (IntPtr)_NativeInstance == (IntPtr)((NativeColorRGBAObject)obj)._NativeInstance;
            }
            else
                return false;
        }

        /// <summary>
        /// Hashcode is simply the pointer
        /// Due to this object a pointer comparison will also just need to compare the pointers
        /// not the content.
        /// </summary>
        /// <returns>Native pointer address as integer.</returns>
        public override unsafe int GetHashCode()
        {
            // The address is truncated to 32 bits, so distinct pointers can collide, but equal
            // wrappers always give equal hashes.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// 最终销毁函数由派生类来最细剥皮
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Derived classes must override this; the base version throws.
            throw new Exception("必须自己实现销毁内存!");
        }
#region System IDisposable
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only native cleanup happens here, and nothing differs for disposing true or false.
            this.DisposeNative();
        }
#endregion

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization is safe because the native memory has already been handled
            // above.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeColorRGBAObject()
        {
            Dispose(false);
        }
        #endregion
    }

    public abstract partial class NativeStructBase : NativeColorRGBAObject
    {
        protected override unsafe void DeleteInstance()
        {
            // Frees 16 bytes, the size of the RGBA record, and clears the pointer so a second
            // delete does nothing.
            global::Quantity_ColorRGBA* ptr = _NativeInstance;
            if ((IntPtr)0 != (IntPtr)ptr)
            {
                Module1.delete((void*)ptr, 16U);
                _NativeInstance = (global::Quantity_ColorRGBA*)0;
            }
        }
    }
}
