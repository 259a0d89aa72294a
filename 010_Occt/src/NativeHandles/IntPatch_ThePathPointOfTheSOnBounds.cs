/*
 * Manages a native IntPatch_ThePathPointOfTheSOnBounds object from managed code through a
 * disposable wrapper whose flag says whether it owns the pointer. PathPointHandleBase stores the
 * pointer and the flag. Every deletion of an owned object goes through the virtual DeleteInstance,
 * whether it comes from Dispose, the finalizer, SetInstance or the NativeInstancePtr setter. Since
 * the base DeleteInstance throws, PathPointNativeHandle overrides it to pass the pointer and 1u to
 * Module1.bfzc. Equals and GetHashCode use the pointer alone.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract class PathPointHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Typed native pointer; ReleaseNative, DeleteInstance and a zero NativeInstancePtr each
        /// set it back to null.
        /// </summary>
        [XmlIgnore]
        protected unsafe IntPatch_ThePathPointOfTheSOnBounds* _NativeInstance;

        /// <summary>
        /// Decides whether this wrapper deletes the object; the DeleteOnFinalize property lets a
        /// caller give or take away that duty before disposal.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public enum InitMode
        { Uninitialized = 0 }
        public unsafe PathPointHandleBase(IntPatch_ThePathPointOfTheSOnBounds* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// This form always takes ownership of the pointer it is given.
        /// </summary>
        public unsafe PathPointHandleBase(IntPatch_ThePathPointOfTheSOnBounds* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Both Dispose paths end here. Deletion happens only when the wrapper is non-empty and
        /// owns the object, and the pointer and flag are cleared afterwards so a second call does
        /// nothing.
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
        /// Frees the current object only when this wrapper owns it and the new pointer
        /// differs, then adopts the new pointer.
        /// </summary>
        public unsafe void SetInstance(IntPatch_ThePathPointOfTheSOnBounds* instance)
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
                var p = new IntPtr(_NativeInstance);
                var val = p;
                // Keeps the wrapper alive through the read so the finalizer cannot run and free
                // the object first.
                GC.KeepAlive(this);
                return val;

            }
            // Deletes the old object, when this wrapper owns it and the new pointer differs, before
            // assigning. A zero value empties the wrapper.
            set
            {
                var p = (value == IntPtr.Zero) ? null : (IntPatch_ThePathPointOfTheSOnBounds*)value.ToPointer();
                if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
                _NativeInstance = p;
                GC.KeepAlive(this);

            }
        }
        public static unsafe IntPatch_ThePathPointOfTheSOnBounds* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;

            var t = (IntPatch_ThePathPointOfTheSOnBounds*)intPtr.ToPointer();
            return t;
        }
        /// <summary>
        /// The base returns null; the Occt subclass overrides it to return a non-owning wrapper.
        /// </summary>
        public virtual System.Object Clone()
        {
            return null;
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL {
            [return:MarshalAs(UnmanagedType.U1)]
            get {
                return this.IsDisposed;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed {
            [return:MarshalAs(UnmanagedType.U1)]
            get {
                // A null pointer means disposed; IsNULL gives the same answer.
                return !(null != this) || null == this._NativeInstance;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize {
            [return:MarshalAs(UnmanagedType.U1)]
            get {
                return this._DeleteOnFinalize;
            }
            [param:MarshalAs(UnmanagedType.U1)]
            set {
                this._DeleteOnFinalize = value;
            }
        }
        [return:MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals (null, obj)) {
                GC.KeepAlive(this);
                return false;
            }
            // A null obj, or one of an unrelated type, is unequal. Otherwise the raw pointers
            // decide, whatever each wrapper's ownership.
            if (this.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return (bool)(_NativeInstance == ((PathPointHandleBase)obj)._NativeInstance);
            }
            return false;
        }
        public override unsafe int GetHashCode()
        {
            // The same pointer gives the same hash, as Equals requires.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Release works the same whether it is called from Dispose or from the finalizer.
            ReleaseNative();
        }
        public void Dispose()
        {
            this.Dispose(true);
            // ReleaseNative has already run, so finalization is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        ~PathPointHandleBase()
        {
            this.Dispose(false);
        }
    }
    public abstract partial class PathPointNativeHandle : PathPointHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            // Copies the field and, after Module1.bfzc returns, clears it so later calls see an
            // empty wrapper; nothing happens when it is already null.
            var instance = _NativeInstance;
            if (!(null == instance)) {
                Module1.bfzc(instance, 1u);
                _NativeInstance = null;
            }
        }
    }
}
