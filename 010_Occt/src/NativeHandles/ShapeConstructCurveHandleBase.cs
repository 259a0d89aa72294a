/*
 * Gives managed code an IntPtr-visible handle on a ShapeConstruct_Curve pointer, with an ownership
 * flag that decides whether release deletes the native object. Dispose, the finalizer and pointer
 * replacement all go through the virtual DeleteInstance. Its base version throws, so subclasses
 * must provide the real deletion. Wrappers compare and hash by the address they hold.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract unsafe class ShapeConstructCurveHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected global::ShapeConstruct_Curve* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        ///<param name="deleteOnFinalize">C++ object will be deleted in pair with C# instance, when set to true</param>
        public ShapeConstructCurveHandleBase(global::ShapeConstruct_Curve* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Defaults to owning, so this wrapper deletes the curve unless DeleteOnFinalize is later
        /// cleared.
        /// </summary>
        public ShapeConstructCurveHandleBase(global::ShapeConstruct_Curve* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        ~ShapeConstructCurveHandleBase()
        {
            Dispose(false);
        }
        /// <summary>
        /// Deletes before nulling the pointer so DeleteInstance still sees the address. The null
        /// pointer then makes later calls stop at the IsDisposed check.
        /// </summary>
        private void ReleaseInstance()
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
        public void SetInstance(global::ShapeConstruct_Curve* instance)
        {
            // Deletes only when this wrapper owns it and the new pointer differs, and keeps the
            // current ownership flag.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // A zero IntPtr is stored as a null pointer, after which the wrapper reports
                // IsDisposed.
                var instance = value == IntPtr.Zero ? null : (global::ShapeConstruct_Curve*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }
        public static global::ShapeConstruct_Curve* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::ShapeConstruct_Curve*)intPtr.ToPointer();
        }
        public virtual object Clone()
        {
            return null;
        }
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get { return IsDisposed; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDisposed
        {
            // True for a never-set, released or nulled pointer alike; ownership plays no part.
            get { return _NativeInstance == null; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }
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
                // Address equality ignores ownership, so an owning and a non-owning wrapper over
                // the same curve are equal.
                return _NativeInstance == ((ShapeConstructCurveHandleBase)obj)._NativeInstance;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // Cast from the same address that Equals compares, so equal wrappers share a hash
            // code.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument is not consulted, so the finalizer and Dispose() release the
            // same way.
            ReleaseInstance();
        }
        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running a second, empty release after explicit disposal.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}
