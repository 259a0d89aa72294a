/*
 * Holds a raw StepData_SelectType pointer for managed code, with an ownership flag that decides
 * whether the native object is freed. The constructors set both fields, and SetInstance and the
 * NativeInstancePtr setter replace the pointer. Dispose calls ExecDispose, which runs
 * DeleteInstance for an owned pointer and then clears the pointer and the flag. Equality and
 * hashing compare pointer values only.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using Occt;

namespace NativeHandles
{
    public abstract class NativeSelectTypeObject : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe StepData_SelectType* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        public unsafe NativeSelectTypeObject(StepData_SelectType* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        public unsafe NativeSelectTypeObject(StepData_SelectType* instance)
        {
            _NativeInstance = instance;
            // Defaults to owning the pointer, so Dispose deletes it.
            _DeleteOnFinalize = true;
        }

        private unsafe void ExecDispose()
        {
            // Once the pointer is null this does nothing, so calling Dispose again after a
            // completed release does not reach DeleteInstance.
            if (IsDisposed == false)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Ownership is dropped with the pointer, so a pointer stored later through
                // SetInstance is not deleted unless DeleteOnFinalize is set to true again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        
        /// <summary>
        /// Calls DeleteInstance on the current pointer before replacing it, only when this wrapper
        /// owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(StepData_SelectType* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var retPtr = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the pointer has been copied out.
                GC.KeepAlive(this);
                return retPtr;
            }
            set
            {
                var ptrValue = value == IntPtr.Zero ? null : (StepData_SelectType*)value.ToPointer();
                // The old instance goes through DeleteInstance, when this wrapper owns it and the
                // new pointer differs, before the new pointer is stored.
                if (_DeleteOnFinalize && ptrValue != _NativeInstance) DeleteInstance();
                _NativeInstance = ptrValue;
                GC.KeepAlive(this);
            }
        }
        
        public static unsafe StepData_SelectType* ToNativePointer(IntPtr intPtr)
        {
            // A zero handle yields null; any other value is cast to a StepData_SelectType pointer
            // without validation.
            if (intPtr == null || intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (StepData_SelectType*)intPtr.ToPointer();
        }
        
        public enum InitMode
        {
            Uninitialized = 0
        }

        /// <summary>
        /// The base returns null instead of a copy.
        /// </summary>
        public virtual Object Clone() { return null; }
        //! Returns true if this javaInstance refers to a null pointer.
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL { 
            get
            {
                return IsDisposed;
            }
        }

        //! Returns true if this javaInstance refers to a null pointer.
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // Evaluates to false only when the stored pointer is non-null, so a cleared or
                // never-set wrapper reports disposed.
                return (false == (null == this) && false == (_NativeInstance == (null))) ? false : true;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                // Setting this to false before Dispose leaves the native object alive; setting it
                // to true makes release delete the stored pointer.
                _DeleteOnFinalize = value;
            }
        }
        
        public unsafe override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Accepts obj only if it has this wrapper's runtime type or derives from it, so
            // comparing in the other direction can give a different result.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((NativeSelectTypeObject)obj)._NativeInstance;
            }
            return false;
        }
        
        public unsafe override int GetHashCode()
        {
            // The unchecked context keeps the pointer-to-int cast from throwing when the address
            // does not fit in an int; equal pointers still give equal hashes.
            return unchecked((int)_NativeInstance);
        }
        
        /// <summary>
        /// Owning wrappers call this on release or replacement, so a subclass that owns pointers
        /// has to override it.
        /// </summary>
        protected virtual void DeleteInstance(){ throw new Exception("必须自己实现销毁内存!"); }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call ExecDispose, so the disposing argument does not change what is
            // released.
            if (disposing)
            {
                ExecDispose();
            }
            else
            {
                ExecDispose();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime that no finalization is needed after this explicit release.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this); 
        }
    }
}
