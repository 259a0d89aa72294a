/*
 * Wraps a raw native surface-fitting pointer in a managed object. One ownership flag decides
 * whether that pointer is deleted when the wrapper is disposed or finalized. The constructors,
 * SetInstance and the NativeInstancePtr setter install pointers. ReleaseNative, reached from both
 * Dispose and the finalizer, calls the overridable DeleteInstance only while the flag is set, then
 * clears both the pointer and the flag. A null pointer counts as disposed, so release does its
 * work once per installed pointer. NativeBSplineSurfaceBase supplies the concrete deletion.
 */
namespace NativeHandles
{
    /// <summary>
    /// Same ownership pattern as PointsToBSplineNativeBase, but holding a surface fitting pointer;
    /// subclasses must override DeleteInstance.
    /// </summary>
    public abstract class NativeSurfaceBase : global::System.IDisposable, global::System.ICloneable
    {
        [global::System.Xml.Serialization.XmlIgnore]
        protected unsafe global::GeomAPI_PointsToBSplineSurface* _NativeInstance;

        [global::System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeSurfaceBase(global::GeomAPI_PointsToBSplineSurface* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so the pointer is deleted on Dispose or finalization unless
        /// DeleteOnFinalize is cleared first.
        /// </summary>
        public unsafe NativeSurfaceBase(global::GeomAPI_PointsToBSplineSurface* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Common release path for Dispose and the finalizer. Clearing the flag and the pointer
        /// makes any later call a no-op, because IsDisposed is then true.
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
        /// Frees the previous pointer only when this wrapper owns it and the new pointer
        /// differs, before storing the new one.
        /// </summary>
        public unsafe void SetInstance(global::GeomAPI_PointsToBSplineSurface* instance)
        {
            // The ownership flag is not reset, so a wrapper that owned pointer A and receives B
            // now owns B. Passing the pointer it already holds skips deletion, so the held object
            // is not freed.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public unsafe global::System.IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive after the read stops the finalizer from deleting the native object
                // before the caller has the address.
                global::System.IntPtr result = new global::System.IntPtr((void*)_NativeInstance);
                global::System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::GeomAPI_PointsToBSplineSurface* instance;
                // IntPtr.Zero maps to a null pointer, which leaves the wrapper in the disposed
                // state.
                if (value == global::System.IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::GeomAPI_PointsToBSplineSurface*)value.ToPointer();
                }
                // The old pointer is freed only when this wrapper owns it and the new
                // pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                global::System.GC.KeepAlive(this);
            }
        }

        public static unsafe global::GeomAPI_PointsToBSplineSurface* ToGeomPointer(global::System.IntPtr intPtr)
        {
            // Same zero-to-null mapping as the setter, without touching any wrapper instance.
            if (intPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return (global::GeomAPI_PointsToBSplineSurface*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // The base returns null; subclasses that support cloning replace this.
            return null;
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                return _NativeInstance == null;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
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
                global::System.GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                global::System.GC.KeepAlive(this);
                // Wrappers are equal when they hold the same native address. obj is accepted when
                // it is an instance of this object's runtime type, which includes derived types.
                return _NativeInstance == ((NativeSurfaceBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash is the pointer value cast to int, so two wrappers over the same address
            // hash alike, matching Equals.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Throws by default, so releasing an owning wrapper whose class does not override this
            // raises an exception.
            throw new global::System.Exception("必须自己实现销毁内存!");
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing argument is not consulted: explicit disposal and finalization release
            // the native object the same way.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // After release the finalizer has nothing left to do, so it is suppressed.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }

        ~NativeSurfaceBase()
        {
            // Reached only when Dispose was never called; an owning wrapper still deletes its
            // native object here.
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class NativeBSplineSurfaceBase : NativeSurfaceBase
    {
        protected override unsafe void DeleteInstance()
        {
            // Reads the field once; a null pointer skips both native calls.
            global::GeomAPI_PointsToBSplineSurface* instance = _NativeInstance;
            if (instance != null)
            {
                // Calls one native routine on the address 4 bytes past the start of the object,
                // then another on the object's own address.
                global::Module1.aove((global::opencascade.BSplineCurvesNative*)((byte*)instance + 4));
                global::Module1.bpiv((void*)instance);
                // Clearing the field here means SetInstance and ReleaseNative see no stale address
                // after deletion.
                _NativeInstance = null;
            }
        }
    }
}
