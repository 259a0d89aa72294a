/*
 * Wraps a pointer to a native AppDef_ResConstraintOfTheGradient object and controls when it is
 * freed, with the concrete release supplied by ResConstraintNativeBase further down. Release is
 * reached from both Dispose and the finalizer. It calls DeleteInstance only when the wrapper owns
 * the pointer, then clears the pointer and the ownership flag so that later calls find IsDisposed
 * true. SetInstance and the NativeInstancePtr setter free an owned, different old pointer before
 * storing the new one, and they keep the ownership flag as it is. Equality and hashing use the
 * native address.
 */
using System;
using System.Xml.Serialization;
using Occt;
namespace NativeHandles
{
    public abstract class ResConstraintOfTheGradientBase : System.IDisposable, System.ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }
        [XmlIgnore]
        protected unsafe AppDef_ResConstraintOfTheGradient* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe ResConstraintOfTheGradientBase(AppDef_ResConstraintOfTheGradient* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so disposal will free the object.
        /// </summary>
        public unsafe ResConstraintOfTheGradientBase(AppDef_ResConstraintOfTheGradient* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// For example, a wrapper built with deleteOnFinalize false only nulls its pointer here and
        /// leaves the native object alive.
        /// </summary>
        private unsafe void Release()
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
        /// Frees the current instance through DeleteInstance only when this wrapper owns it and
        /// the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(AppDef_ResConstraintOfTheGradient* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive stops the wrapper from being finalized while its address is being
                // handed out.
                IntPtr intPtr = new IntPtr(_NativeInstance); GC.KeepAlive(this); return intPtr;
            }
            set
            {
                IntPtr intPtr = value;
                AppDef_ResConstraintOfTheGradient* instance = intPtr == IntPtr.Zero ? null : (AppDef_ResConstraintOfTheGradient*)intPtr.ToPointer();
                // The old instance is freed before the new pointer is stored, only
                // when this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe AppDef_ResConstraintOfTheGradient* To(IntPtr intPtr)
        {
            // Zero maps to a null pointer; any other value is reinterpreted as the native type as
            // it stands.
            return intPtr == IntPtr.Zero ? null : (AppDef_ResConstraintOfTheGradient*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                return (null == this || null == _NativeInstance);
            }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        public override unsafe bool Equals(object obj)
        {
            bool b;
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                b = false;
            }
            else if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // The wrappers are equal when both hold the same address; obj must be this runtime
                // type or a subclass of it.
                b = (_NativeInstance == ((ResConstraintOfTheGradientBase)obj)._NativeInstance);
            }
            else { b = false; }
            return b;
        }

        public override unsafe int GetHashCode()
        {
            // The address is cast straight to int, so in the default unchecked context only its
            // low 32 bits take part in the hash on 64-bit builds.
            return (int)(_NativeInstance);
        }

        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches release the same way, so explicit disposal and finalization behave
            // alike.
            if (disposing)
            {
                Release();
            }
            else
            {
                Release();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit dispose the finalizer is skipped, since nothing is left to free.
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~ResConstraintOfTheGradientBase()
        {
            Dispose(false);
        }
    }
    public abstract partial class ResConstraintNativeBase : ResConstraintOfTheGradientBase
    {
        protected override unsafe void DeleteInstance()
        {
            // The field is copied first so the null check and both calls work on one value. The
            // two Module1 calls run in this order, and clearing the field afterwards makes any
            // later release skip them.
            AppDef_ResConstraintOfTheGradient* p = _NativeInstance;
            if (null != p)
            {
                AppDef_ResConstraintOfTheGradient* ptr = p;
                Module1.arqf(ptr);
                Module1.bpiv((void*)ptr);
                _NativeInstance = null;
            }
        }
    }
}
