/*
 * Wraps a pointer to a native IntPatch_TheSegmentOfTheSOnBounds object in a disposable managed
 * object, and records whether the wrapper owns that pointer. Ownership decides whether
 * SetInstance, the NativeInstancePtr setter and disposal free the old pointer through the virtual
 * DeleteInstance. The base class's DeleteInstance only throws, so NativeSegmentDeleter overrides
 * it to pass the pointer to two Module1 calls. The Occt class adds factory methods that turn a raw
 * IntPtr into a wrapper. Dispose and the finalizer both go through one release routine, and that
 * routine does nothing once the pointer has been cleared.
 */
using System;
namespace NativeHandles
{
    /// <summary>
    /// Equality and hash codes depend only on the stored native address. Two wrappers around the
    /// same address are therefore equal, even though at most one of them should own it.
    /// </summary>
    public unsafe abstract class SegmentOfSOnBoundsNativeBase : System.IDisposable, System.ICloneable
    {
        [System.Xml.Serialization.XmlIgnore]
        protected IntPatch_TheSegmentOfTheSOnBounds* _NativeInstance;
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;
        public SegmentOfSOnBoundsNativeBase(IntPatch_TheSegmentOfTheSOnBounds* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Without a flag, the wrapper takes ownership, so disposal will call DeleteInstance.
        /// </summary>
        public SegmentOfSOnBoundsNativeBase(IntPatch_TheSegmentOfTheSOnBounds* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        public void SetInstance(IntPatch_TheSegmentOfTheSOnBounds* instance)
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
                var result = new IntPtr(_NativeInstance);
                // Keeps this wrapper reachable until the address has been read, so its finalizer
                // cannot clear the pointer while the read is under way.
                GC.KeepAlive(this);
                return (result);
            }
            set
            {
                IntPatch_TheSegmentOfTheSOnBounds* instance;
                IntPtr ptr = value;
                if (ptr == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (IntPatch_TheSegmentOfTheSOnBounds*)ptr.ToPointer();
                }
                // An owned, different old instance is released only after the new value is
                // converted. Zero maps to null, which leaves the wrapper reporting IsDisposed.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Converts an address to a typed pointer, and maps IntPtr.Zero to null, without creating a
        /// wrapper.
        /// </summary>
        public static IntPatch_TheSegmentOfTheSOnBounds* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return ((IntPatch_TheSegmentOfTheSOnBounds*)intPtr.ToPointer());
            }
        }
        /// <summary>
        /// The base class has no way to copy, so it returns null. Derived wrappers override this.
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
                // The result is true whenever the stored pointer is zero, whether the object was
                // never set, was released, or was set to IntPtr.Zero.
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
                // The cast below succeeds because obj is an instance of this object's runtime type
                // or of a type derived from it.
                if (base.GetType().IsInstanceOfType(obj))
                {
                    GC.KeepAlive(this);
                    return (((System.IntPtr)_NativeInstance) == ((System.IntPtr)((SegmentOfSOnBoundsNativeBase)obj)._NativeInstance));
                }
                return (false);
            }
        }
        /// <summary>
        /// Uses the same address as Equals, so equal wrappers give equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return ((System.IntPtr)_NativeInstance).GetHashCode();
        }
        /// <summary>
        /// Every ownership path ends here. A derived class must override this method, or any owned
        /// release throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool Managed)
        {
            // Both branches run the same release, so managed and finalizer disposal free the
            // native object in the same way.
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
            // The object has already been released, so the finalizer is suppressed. It would find
            // IsDisposed true in any case.
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Runs only if Dispose was never called. It releases an owned pointer that is still set.
        /// </summary>
        ~SegmentOfSOnBoundsNativeBase()
        {
            Dispose(false);
        }
        /// <summary>
        /// Can be called more than once. For example, a second Dispose finds the pointer null and
        /// returns without calling DeleteInstance again.
        /// </summary>
        private void DisposeUnManagedResources()
        {
            if (IsDisposed == false)
            {
                if (_DeleteOnFinalize == true)
                {
                    DeleteInstance();
                }
                // Both fields are cleared even when the pointer was not owned, so the wrapper
                // reports IsDisposed afterwards.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        public enum InitMode
        {
            Uninitialized,
        }
    }
    public unsafe abstract partial class NativeSegmentDeleter : SegmentOfSOnBoundsNativeBase
    {
        /// <summary>
        /// The address is read into a local so the null check and both calls use one value.
        /// </summary>
        protected override void DeleteInstance()
        {
            IntPatch_TheSegmentOfTheSOnBounds* instance = _NativeInstance;
            if (!(System.IntPtr.Zero == (System.IntPtr)instance))
            {
                var target = instance;
                // The pointer goes first to the MGD_ call and then to bpiv, always in this order.
                Module1.MGD_IntPatch_TheSegmentOfTheSOnBounds_TheSegmentOfTheSOnBounds(target);
                Module1.bpiv((void*)target);
                // Clearing the pointer here makes the base release skip a second delete, and lets
                // SetInstance store its new pointer over null.
                _NativeInstance = null;
            }
        }
    }
}
namespace Occt
{
    public unsafe partial class IntPatch_TheSegmentOfTheSOnBounds : NativeHandles.NativeSegmentDeleter
    {
        /// <summary>
        /// Returns null rather than an empty wrapper for IntPtr.Zero. Otherwise it hands the
        /// ownership flag to the constructor.
        /// </summary>
        public static IntPatch_TheSegmentOfTheSOnBounds Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (new IntPatch_TheSegmentOfTheSOnBounds((global::IntPatch_TheSegmentOfTheSOnBounds*)instance.ToPointer(), deleteOnFinalize));
            }
        }
        /// <summary>
        /// Uses the constructor without an ownership flag. A zero address still yields null.
        /// </summary>
        public static IntPatch_TheSegmentOfTheSOnBounds Cast(System.IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (new IntPatch_TheSegmentOfTheSOnBounds((global::IntPatch_TheSegmentOfTheSOnBounds*)instance.ToPointer()));
            }
        }
        /// <summary>
        /// Hides the base To. global:: is needed because, inside this namespace, the bare name
        /// means the managed wrapper class rather than the native type.
        /// </summary>
        public static new global::IntPatch_TheSegmentOfTheSOnBounds* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return ((global::IntPatch_TheSegmentOfTheSOnBounds*)instancePtr.ToPointer());
            }
        }
        public override object Clone()
        {
            // The clone shares this wrapper's native address but does not own it.
            return new IntPatch_TheSegmentOfTheSOnBounds(this.NativeInstance, false);
        }
    }
}
