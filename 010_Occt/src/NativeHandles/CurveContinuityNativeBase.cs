/*
 * Wraps a raw LocalAnalysis_CurveContinuity pointer with a flag saying whether the wrapper owns
 * it. Dispose() and the finalizer both go through Finalizer_Cleaner to Finalizer, which hands an
 * owned pointer to the virtual DeleteInstance and then clears pointer and flag; despite its name,
 * Finalizer also runs on explicit disposal. SetInstance and the NativeInstancePtr setter replace
 * the pointer, deleting an owned old one first, and keep the flag. Wrappers compare and hash by
 * native address.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using static NativeHandles.CurveContinuityNativeBase;
using Occt;

namespace NativeHandles
{
    public unsafe abstract class CurveContinuityNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive holds the wrapper until the address has been copied out.
                IntPtr ptr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                LocalAnalysis_CurveContinuity* ptrImpl;
                if (value == IntPtr.Zero)
                {
                    ptrImpl = null;
                }
                else
                {
                    ptrImpl = (LocalAnalysis_CurveContinuity*)value.ToPointer();
                }

                // The object held before is released first through the subclass, only
                // when this wrapper owns it and the new pointer differs. Assigning zero
                // only releases an owned object.
                if (_DeleteOnFinalize && ptrImpl != _NativeInstance) DeleteInstance();
                _NativeInstance = ptrImpl;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Plain cast helper: zero gives null, any other value is reinterpreted as the native type
        /// with no wrapper or ownership.
        /// </summary>
        public static LocalAnalysis_CurveContinuity* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            LocalAnalysis_CurveContinuity* result = (LocalAnalysis_CurveContinuity*)intPtr.ToPointer();
            return result;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return IsDisposed; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return (null == this) || (_NativeInstance == null); }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Identity is the native address, not the contents: two wrappers around one
                // pointer are equal even if only one owns it.
                return _NativeInstance == ((CurveContinuityNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Consistent with Equals because both use the address; the int cast drops the upper
            // half of a 64-bit pointer.
            return (int)_NativeInstance;
        }

        [XmlIgnore]
        protected LocalAnalysis_CurveContinuity* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;


        /// <summary>
        /// False lets a native object be wrapped without this wrapper ever deleting it; U1 marshals
        /// the flag as one byte.
        /// </summary>
        public CurveContinuityNativeBase(LocalAnalysis_CurveContinuity* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Defaults to ownership, so Dispose or finalization will pass this pointer to
        /// DeleteInstance.
        /// </summary>
        public CurveContinuityNativeBase(LocalAnalysis_CurveContinuity* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~CurveContinuityNativeBase()
        {
            Finalizer_Cleaner();
        }

        void Finalizer_Cleaner()
        {
            Finalizer();
        }

        void Finalizer()
        {
            // After the first call the pointer is null, so repeating release skips the whole body.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing the flag means a pointer adopted later through SetInstance is not
                // deleted by this wrapper.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public enum InitMode
        {
            Uninitialized,
        }

        public void SetInstance(LocalAnalysis_CurveContinuity* instance)
        {
            // The current object is released only when this wrapper owns it and the new
            // pointer differs, before the new pointer is adopted.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        public virtual object Clone()
        {
            return null;
        }

        protected virtual void DeleteInstance()
        {
            // An owning wrapper needs a subclass overriding this; otherwise releasing an owned
            // pointer throws.
            throw new Exception("必须自己实现销毁内存!");
        }



        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both values of disposing lead to the same release.
            Finalizer_Cleaner();
        }

        public void Dispose()
        {
            Dispose(true);
            // Explicit disposal has already released the pointer, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
