/*
 * Manages a native IntPolyh_Couple pointer through a managed wrapper that records whether it owns
 * the pointer, frees owned objects on Dispose or in the finalizer, and compares wrappers by
 * address. Release runs from Dispose or the finalizer through DisposeUnManagedResources to
 * DeleteInstance, and NativeCoupleDeleter overrides that with a single native call. The Occt
 * IntPolyh_Couple class builds on that deleter. Its Cast turns a non-zero IntPtr into a wrapper,
 * optionally with an ownership flag, and Clone gives a second, non-owning wrapper over the same
 * address.
 */
using System;
namespace NativeHandles
{
    public unsafe abstract class IntPolyhCoupleNativeBase : System.IDisposable, System.ICloneable
    {
        [System.Xml.Serialization.XmlIgnore]
        protected IntPolyh_Couple* _NativeInstance;
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Pass deleteOnFinalize false when the native object is owned elsewhere; release then only
        /// clears the pointer.
        /// </summary>
        public IntPolyhCoupleNativeBase(IntPolyh_Couple* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Takes ownership, so the object is freed when this wrapper is disposed or finalized.
        /// </summary>
        public IntPolyhCoupleNativeBase(IntPolyh_Couple* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        public void SetInstance(IntPolyh_Couple* instance)
        {
            // The current object is released before the new pointer is stored, only
            // when this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                // The address is read before KeepAlive, so the finalizer cannot free the object
                // while it is being returned.
                var result = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return (result);
            }
            set
            {
                IntPolyh_Couple* instance;
                IntPtr ptr = value;
                if (ptr == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (IntPolyh_Couple*)ptr.ToPointer();
                }
                // An owned, different old instance is released only after conversion. Zero maps
                // to null, so the wrapper then reports IsDisposed.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Converts without wrapping: zero gives null, and any other value is reinterpreted as is.
        /// </summary>
        public static IntPolyh_Couple* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return ((IntPolyh_Couple*)intPtr.ToPointer());
            }
        }
        /// <summary>
        /// Returns null here; IntPolyh_Couple overrides it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        /// <summary>
        /// 是否是无效的本机对象。
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return (IsDisposed);
            }
        }
        /// <summary>
        /// 是否被销毁。
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsDisposed
        {
            get
            {
                // The result depends only on whether the stored pointer is zero, so a wrapper
                // constructed around null also reports disposed.
                return (!(null != this) || (System.IntPtr.Zero == (System.IntPtr)_NativeInstance));
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            get
            {
                return (_DeleteOnFinalize);
            }
            set
            {
                _DeleteOnFinalize = value;
            }
        }
        public override bool Equals(object obj)
        {
            {
                if (object.ReferenceEquals(null, obj))
                {
                    GC.KeepAlive(this);
                    return (false);
                }
                if (base.GetType().IsInstanceOfType(obj))
                {
                    GC.KeepAlive(this);
                    // Wrappers compare equal only when they hold the same address. The type check
                    // passes for this runtime type or any subclass, so the result can depend on
                    // which wrapper calls Equals.
                    return (((System.IntPtr)_NativeInstance) == ((System.IntPtr)((IntPolyhCoupleNativeBase)obj)._NativeInstance));
                }
                return (false);
            }
        }
        public override int GetHashCode()
        {
            // Hashes the full address, which matches the address comparison in Equals.
            return ((System.IntPtr)_NativeInstance).GetHashCode();
        }
        /// <summary>
        /// Release calls this only when the wrapper owns the pointer, and the base version throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool Managed)
        {
            // Both branches release the same way, so finalization also frees an owned object.
            if (Managed)
            {
                DisposeUnManagedResources();
            }
            else
            {
                DisposeUnManagedResources();
            }
        }
        /// <summary>
        /// 实现IDisposable中的Dispose方法
        /// </summary>
        public void Dispose()
        {
            // We want to discard this object now
            //  !!!!This method cannot be overridden in sub class!!!!
            // Please use Dispose(bool Managed) when implementing the class
            Dispose(true);
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        ~IntPolyhCoupleNativeBase()
        {
            Dispose(false);
        }
        /// <summary>
        /// The body runs once, because the null pointer it leaves makes IsDisposed true for later
        /// calls. The flag is cleared as well, so a pointer set afterwards is not freed unless
        /// DeleteOnFinalize is set again.
        /// </summary>
        private void DisposeUnManagedResources()
        {
            if (IsDisposed == false)
            {
                if (_DeleteOnFinalize == true)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        public enum InitMode
        {
            Uninitialized,
        }
    }
    public unsafe abstract partial class NativeCoupleDeleter : IntPolyhCoupleNativeBase
    {
        protected override void DeleteInstance()
        {
            IntPolyh_Couple* instance = _NativeInstance;
            // A null pointer skips the native call, so releasing an empty wrapper does nothing.
            if (!(System.IntPtr.Zero == (System.IntPtr)instance))
            {
                // One native call runs on the raw pointer, then the field is cleared so IsDisposed
                // reads true.
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
    public unsafe partial class IntPolyh_Couple : NativeHandles.NativeCoupleDeleter
    {
        /// <summary>
        /// Zero gives null instead of a wrapper around null; otherwise the ownership flag goes
        /// straight to the constructor.
        /// </summary>
        public static IntPolyh_Couple Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (new IntPolyh_Couple((global::IntPolyh_Couple*)instance.ToPointer(), deleteOnFinalize));
            }
        }
        /// <summary>
        /// Follows the same null rule as the two-argument form, but passes no ownership flag.
        /// </summary>
        public static IntPolyh_Couple Cast(System.IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (new IntPolyh_Couple((global::IntPolyh_Couple*)instance.ToPointer()));
            }
        }
        /// <summary>
        /// Hides the inherited To with the same mapping: zero becomes null, and other values are
        /// reinterpreted.
        /// </summary>
        public static new global::IntPolyh_Couple* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return ((global::IntPolyh_Couple*)instancePtr.ToPointer());
            }
        }
        public override object Clone()
        {
            // The clone shares this address but does not own it.
            return new IntPolyh_Couple(this.NativeInstance, false);
        }
    }
}
