/*
 * Wraps one native least-square pointer in a disposable managed object that may or may not own it.
 * The pointer field and the ownership flag together decide everything. A null pointer counts as
 * disposed. An owned pointer is released through DeleteInstance, which a subclass must supply.
 * Release happens on Dispose, on finalization, or when SetInstance or NativeInstancePtr replaces
 * the pointer with a different one. Equality and hashing go by native address, so any two wrappers
 * over one object compare equal.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// 本机实例包装的基类
    /// </summary>
    public abstract unsafe class NativeLeastSquareHandle: IDisposable, ICloneable
    {
        /// <summary>
        /// Null means nothing is wrapped; IsDisposed, IsNULL, Equals and GetHashCode all read this
        /// field.
        /// </summary>
        [XmlIgnore]
        protected global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute* _NativeInstance;

        /// <summary>
        /// When true, this wrapper is responsible for the native object and calls DeleteInstance
        /// before dropping it.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// 构造函数,使用已实例化的对象
        /// </summary>
        /// <param name="instance">已实例化的对象.</param>
        /// <param name="deleteOnFinalize">自动释放内存</param>
        public NativeLeastSquareHandle(global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so disposing or finalizing this wrapper leads to
        /// DeleteInstance.
        /// </summary>
        public NativeLeastSquareHandle(global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs its body at most once per held pointer: it nulls the pointer, so IsDisposed turns
        /// true and later calls skip everything. It also clears the flag, so a pointer set
        /// afterwards is not owned unless DeleteOnFinalize is set again.
        /// </summary>
        private void ReleaseNativeInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();//释放本机内存

                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// 设置要包装的私有实例.
        /// </summary>
        public void SetInstance(global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute* instance)
        {
            // Deletes the old instance only when this wrapper owns it and the new pointer
            // differs, and the ownership flag carries over to the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            // The assignment follows DeleteInstance, which in NativeLeastSquareBase has already
            // nulled the field.
            _NativeInstance = instance;
        }

        /// <summary>本地实例.</summary>
        [XmlIgnore]
        [Browsable(false)]
        public System.IntPtr NativeInstancePtr
        {
            get
            {
                var res = new System.IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot delete the native object during this call.
                GC.KeepAlive(this);
                return res;
            }
            set
            {
                global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute* res;
                System.IntPtr intPtr = value;
                // IntPtr.Zero is stored as a null pointer, which leaves the wrapper reporting
                // IsDisposed as true.
                if (intPtr == System.IntPtr.Zero)
                {
                    res = null;
                }
                else
                    res = (global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute*)intPtr.ToPointer();
                // Deletes the previous instance only when this wrapper owns it and the new
                // pointer differs before storing the new pointer.
                if (_DeleteOnFinalize && res != _NativeInstance) DeleteInstance();

                _NativeInstance = res;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts a pointer to a native AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute pointer.
        /// </summary>
        /// <param name="intPtr">(PTR)</param>
        /// <returns>Native AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute pointer.</returns>
        public static unsafe global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;

            return (global::AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute*)intPtr.ToPointer();
        }

        /// <summary>Clones object.</summary>
        /// <returns>A copy of the object.</returns>
        public virtual object Clone()
        {
            // The base returns null; subclasses such as
            // AppDef_BSpParLeastSquareOfMyBSplGradientOfBSplineCompute override it.
            return null;
        }

        /// <summary>Checks whether any members are NULL.</summary>
        /// <returns>True if any members are NULL.</returns>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed ? true : false;
            }
        }

        /// <summary>Checks whether the object disposed.</summary>
        /// <returns>True if all members are disposed.</returns>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True exactly when the pointer is null, for example after Dispose or after
                // NativeInstancePtr is set to IntPtr.Zero.
                return (null != this) && (System.IntPtr.Zero != (System.IntPtr)_NativeInstance) ? false : true;
            }
        }

        /// <summary>
        /// Auto delete.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Setting this to false before Dispose leaves the native object alive, for cases
                // where something else will delete it.
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Requires obj to be of this object's runtime type or derived from it. Equality then
            // compares only addresses, so an owning wrapper and a non-owning clone of it are
            // equal.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return ((System.IntPtr)_NativeInstance == (System.IntPtr)((NativeLeastSquareHandle)obj)._NativeInstance) ? true : false;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Derived from the same address Equals compares, so wrappers that are equal get equal
            // hash codes.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Deletes the current instance
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Throws unconditionally, so any wrapper that owns its pointer needs an override such
            // as the one in NativeLeastSquareBase.
            throw new Exception(@"必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both paths, including the finalizer's, do the same release.
            if (disposing)
            {
                ReleaseNativeInstance();// Deletes unmanaged resources allocated
            }
            else
            {
                ReleaseNativeInstance();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed after the release. Once the pointer is null, running
            // Dispose(false) again would find nothing to do.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeLeastSquareHandle()
        {
            // Covers wrappers that are never disposed; native memory is freed here only if the
            // wrapper still owns it.
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }
}
