/*
 * Holds a raw pointer to a native Geom2dConvert_BSplineCurveKnotSplitting and a flag that records
 * whether this wrapper is responsible for freeing it. Finalization, Dispose, SetInstance and the
 * NativeInstancePtr setter reach DeleteInstance only while that flag is set. A subclass supplies
 * the real DeleteInstance, since the one here throws. ReleaseNative nulls the pointer and clears
 * the flag together, so any later release attempt finds IsDisposed true and stops. Equals and
 * GetHashCode compare native addresses, not wrapper identity.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace NativeHandles
{
    public abstract class KnotSplittingHandle : IDisposable, ICloneable
    {

        /// <summary>
        /// Null stands for no native object; IsDisposed, and through it IsNULL, test this field.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Geom2dConvert_BSplineCurveKnotSplitting* _NativeInstance;

        /// <summary>
        /// Changed only by the constructors, the DeleteOnFinalize setter and ReleaseNative, which
        /// clears it.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// With false the wrapper borrows the object, and some other owner must free it.
        /// </summary>
        public unsafe KnotSplittingHandle(global::Geom2dConvert_BSplineCurveKnotSplitting* instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Owning by default. A null pointer is accepted and simply yields a disposed wrapper.
        /// </summary>
        public unsafe KnotSplittingHandle(global::Geom2dConvert_BSplineCurveKnotSplitting* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Reached only if Dispose was skipped, since Dispose suppresses finalization.
        /// </summary>
        ~KnotSplittingHandle()
        {
            Destroy();
        }
        private void Destroy()
        {
            ReleaseNative();
        }

        /// <summary>
        /// A second call, or a call on a wrapper holding null, returns at the IsDisposed check.
        /// Because the flag is cleared too, a pointer assigned afterwards is not owned until
        /// DeleteOnFinalize is set again.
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
        /// Frees the current instance, when owned and different, before adopting the new one.
        /// </summary>
        public unsafe void SetInstance(global::Geom2dConvert_BSplineCurveKnotSplitting* instance)
        {
            if (_DeleteOnFinalize && _NativeInstance != instance)
                DeleteInstance();
            // The ownership flag is left as it was, so an owning wrapper also owns the pointer it
            // adopts.
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr __result0 = (IntPtr)((void*)_NativeInstance);
                IntPtr ret = __result0;
                // Keeps the wrapper reachable until the address is read, so the finalizer cannot
                // free the object during the read.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::Geom2dConvert_BSplineCurveKnotSplitting* __objectPointer0;
                IntPtr gchObjectPtr0 = value;
                // Zero maps to a null pointer, leaving the wrapper disposed.
                if (gchObjectPtr0 == IntPtr.Zero)
                {
                    __objectPointer0 = null;
                }
                else
                {
                    __objectPointer0 = (global::Geom2dConvert_BSplineCurveKnotSplitting*)((IntPtr)((void*)gchObjectPtr0)).ToPointer();
                }
                // Setting the pointer frees the previous native object first when owned and different.
                if (_DeleteOnFinalize && _NativeInstance != __objectPointer0)
                    DeleteInstance();
                _NativeInstance = __objectPointer0;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Plain address conversion with no wrapper and no ownership; zero gives null.
        /// </summary>
        public static unsafe global::Geom2dConvert_BSplineCurveKnotSplitting* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::Geom2dConvert_BSplineCurveKnotSplitting*)((IntPtr)((void*)intPtr)).ToPointer();
            }
        }

        /// <summary>
        /// Null here; the shown Occt subclass overrides it with a non-owning wrapper over the same
        /// pointer.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // True after Dispose, after DeleteInstance, and for a wrapper created over null.
                return null == this || IntPtr.Zero == (IntPtr)_NativeInstance;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.I1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be an instance of this wrapper's runtime type or of a derived type.
            // Ownership plays no part, and two null wrappers are equal.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((global::NativeHandles.KnotSplittingHandle)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Follows the native address, in line with Equals.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Any owning subclass must override this. The base version throws, and that exception
        /// would surface from Dispose or the finalizer.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // After explicit disposal the finalizer is not run for this wrapper.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }
}
