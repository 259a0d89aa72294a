/*
 * Wraps a raw native BRepBlend_HCurveTool pointer in a disposable managed object, and one
 * ownership flag decides whether the native object is freed when the wrapper lets go of it.
 * Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all reach DeleteInstance.
 * The base class leaves DeleteInstance throwing, and NativeDeletableObjectBase overrides it to
 * pass the pointer to Module1.bpiv and clear the field. A null pointer is the only disposed state,
 * so once released, every path that checks IsDisposed stops early.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;

    public abstract class HCurveToolNativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// The wrapped native object. Null means it was released or never set, and IsDisposed,
        /// Equals and GetHashCode read only this field.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::BRepBlend_HCurveTool* _NativeInstance;
        /// <summary>
        /// When true, releasing or replacing the pointer frees the native object. ReleaseNative
        /// resets it to false, so a released wrapper never frees twice.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe HCurveToolNativeBase(global::BRepBlend_HCurveTool* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without an explicit flag the wrapper takes ownership, so Dispose or finalization frees
        /// the pointer.
        /// </summary>
        public unsafe HCurveToolNativeBase(global::BRepBlend_HCurveTool* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Release step shared by Dispose and the finalizer. It frees the object only when this
        /// wrapper owns it, then forgets the pointer, so a second call finds null and does nothing.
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
        /// Frees the current object, when the ownership flag covers it, before taking a different
        /// pointer, which the flag then covers.
        /// </summary>
        public unsafe void SetInstance(global::BRepBlend_HCurveTool* instance)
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
                // KeepAlive after the read keeps this wrapper reachable until the pointer has been
                // copied out, so the finalizer cannot free the object in between.
                IntPtr ptr = new IntPtr((void*)_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            // An owned old native object is freed before a different pointer is stored.
            set
            {
                global::BRepBlend_HCurveTool* instance;
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::BRepBlend_HCurveTool*)value.ToPointer();
                }
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Maps IntPtr.Zero to a null pointer and any other value to a typed pointer, with no
        /// change of ownership.
        /// </summary>
        public static unsafe global::BRepBlend_HCurveTool* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepBlend_HCurveTool*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base has nothing to copy and returns null; derived types override it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                return _NativeInstance == null;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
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
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Pointers are compared only when obj is this object's runtime type or derives from
            // it. Two wrappers over the same native object are equal whatever their ownership
            // flags.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((HCurveToolNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Built from the pointer value alone, so wrappers that Equals treats as equal hash alike.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// A subclass that owns its pointer must override this, because this version throws and
        /// would make Dispose fail while the flag is true.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// The disposing argument is ignored, so explicit disposal and finalization take the same
        /// release path.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // Skips the finalizer, whose release would find a null pointer and do nothing anyway.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~HCurveToolNativeBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class NativeDeletableObjectBase : HCurveToolNativeBase
    {
        /// <summary>
        /// Passes the owned pointer to Module1.bpiv and clears the field. A null field makes it a
        /// no-op, so calling it twice does no harm.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::BRepBlend_HCurveTool* ptr = this._NativeInstance;
            if (!(null == ptr))
            {
                Module1.bpiv((void*)ptr);
                this._NativeInstance = null;
            }
        }
    }

}
