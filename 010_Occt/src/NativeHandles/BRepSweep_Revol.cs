/*
 * Wraps a native BRepSweep_Revol pointer in a disposable managed object, and an ownership flag
 * decides whether releasing the wrapper deletes the native object. NativeBase holds the pointer
 * and the flag. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter each reach
 * the virtual DeleteInstance when the flag is set, and DeletableNativeBase implements
 * DeleteInstance through Module1.ayjj. Occt.BRepSweep_Revol builds on that chain with null-aware
 * Cast factories, a non-owning Clone and an Angle read through Module1.bucw. Once the pointer is
 * null the wrapper reports itself disposed, and further releases do nothing.
 */
namespace NativeHandles
{
    using System;

    public abstract class NativeBase : System.IDisposable, System.ICloneable
    {
        public enum InitMode
        {
            Uninitialized = 0,
        }

        /// <summary>
        /// Raw pointer to the wrapped native object; null means it was released or never set.
        /// XmlIgnore keeps it out of XML serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::BRepSweep_Revol* _NativeInstance;

        /// <summary>
        /// Ownership flag: when true, ReleaseNative and pointer replacement call DeleteInstance on
        /// the current object. ReleaseNative resets it to false once it is done.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Lets the caller choose ownership, for example false when the native object is owned
        /// elsewhere and must outlive this wrapper.
        /// </summary>
        public unsafe NativeBase(global::BRepSweep_Revol* instance, bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so disposing or finalizing this wrapper deletes the native
        /// object.
        /// </summary>
        public unsafe NativeBase(global::BRepSweep_Revol* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// Dispose(bool) ignores its flag, so both paths release the same way.
        /// </summary>
        ~NativeBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Can be called repeatedly: a second call finds the pointer null and does nothing. The
        /// flag and pointer are cleared after DeleteInstance, so a non-owning wrapper also ends up
        /// disposed without touching native memory.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current native object through DeleteInstance, only when DeleteOnFinalize is
        /// set and the pointer changes, before adopting the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::BRepSweep_Revol* instance)
        {
            // The ownership flag is kept, so an owning wrapper also owns the new pointer. Passing
            // the pointer it already holds deletes nothing.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr(_NativeInstance);
                IntPtr intPtr = ptr;
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot release the native object during this call.
                System.GC.KeepAlive(this);
                return intPtr;
            }

            // Setting a different pointer deletes the current native object first when owned;
            // IntPtr.Zero leaves the wrapper in the disposed state.
            set
            {
                global::BRepSweep_Revol* instance;
                IntPtr intPtr = value;
                if (intPtr == System.IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::BRepSweep_Revol*)intPtr.ToPointer();
                }

                if (this._DeleteOnFinalize && instance != _NativeInstance) this.DeleteInstance();
                _NativeInstance = instance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Reinterprets an IntPtr as a typed pointer without any check; only IntPtr.Zero is mapped
        /// explicitly, to null.
        /// </summary>
        public static unsafe global::BRepSweep_Revol* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }

            return (global::BRepSweep_Revol*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base returns null; wrapper classes override it to build a copy around the same
        /// pointer.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // A wrapper built around a null pointer counts as disposed, as does one that was
                // already released; IsNULL reports the same value.
                return ((this == null) || (((IntPtr)_NativeInstance) == IntPtr.Zero));
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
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
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }

            // obj must be of this object's runtime type or derived from it. Equality is identity
            // of the native pointer, so two Cast results over the same IntPtr compare equal.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return _NativeInstance== ((NativeBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the pointer value, like Equals, so wrappers that compare equal also
            // hash the same.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Every class that can own a native object must override this. The base throws, so an
        /// owning wrapper without an override fails when it is released.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            this.ReleaseNative();
        }

        /// <summary>
        /// Releases now and suppresses the finalizer. Later Dispose calls do nothing because
        /// ReleaseNative checks IsDisposed first.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }

    public abstract partial class DeletableNativeBase : NativeHandles.NativeBase
    {
        /// <summary>
        /// Passes a non-null pointer to Module1.ayjj with the value 1u, then nulls the field.
        /// ReleaseNative and any later SetInstance then see nothing left to delete.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::BRepSweep_Revol* nativeInstance = _NativeInstance;
            if (((IntPtr)nativeInstance) != IntPtr.Zero)
            {
                Module1.ayjj(nativeInstance, 1u);
                _NativeInstance = null;
            }
        }
    }
}

namespace Occt
{
    using System.Runtime.InteropServices;

    public partial class BRepSweep_Revol : NativeHandles.DeletableNativeBase
    {
        /// <summary>
        /// Same null mapping as NativeBase.To, typed for this class.
        /// </summary>
        public static unsafe global::BRepSweep_Revol* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }

            return (global::BRepSweep_Revol*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero rather than a wrapper around a null pointer. Otherwise each
        /// call creates a new wrapper and passes deleteOnFinalize through as its ownership flag.
        /// </summary>
        public static unsafe BRepSweep_Revol Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }

            return new global::Occt.BRepSweep_Revol((global::BRepSweep_Revol*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Same as the two-argument form, but it uses the single-argument constructor, so ownership
        /// follows that constructor's default.
        /// </summary>
        public static unsafe BRepSweep_Revol Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
            {
                return null;
            }

            return new global::Occt.BRepSweep_Revol((global::BRepSweep_Revol*)instance.ToPointer());
        }

        /// <summary>
        /// The copy wraps the same native pointer without owning it, so only the original frees
        /// that memory.
        /// </summary>
        public override unsafe object Clone()
        {
            return new global::Occt.BRepSweep_Revol(NativeInstance, false);
        }

        public unsafe double Angle
        {
            get {
                // Reads the value from the native object through Module1.bucw. The KeepAlive below
                // stops the wrapper from being finalized while that call runs.
                double angle = Module1.bucw(this.NativeInstance);
                System.GC.KeepAlive(this);
                return angle;
            }
        }
    }
}
