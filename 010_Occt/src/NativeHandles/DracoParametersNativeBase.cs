/*
 * Holds an RWGltf_DracoParameters pointer for managed code and frees it through the overridable
 * DeleteInstance only while _DeleteOnFinalize is set. The finalizer reaches _Dispose through
 * _Destruct, and Dispose reaches it through Dispose(bool). _Dispose frees at most once, then
 * clears both pointer and flag. SetInstance and the NativeInstancePtr setter replace the pointer
 * under the same rule, while Equals and GetHashCode go by the held address.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace NativeHandles
{
    public unsafe abstract class DracoParametersNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected global::RWGltf_DracoParameters* _NativeInstance;
        /// <summary>
        /// Ownership flag: when true, the pointer is freed on disposal or when a different pointer
        /// replaces it.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public DracoParametersNativeBase(global::RWGltf_DracoParameters* instance,bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Defaults to owning, so disposal frees instance.
        /// </summary>
        public DracoParametersNativeBase(global::RWGltf_DracoParameters* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        ~DracoParametersNativeBase()
        {
            // Runs only when Dispose was never called, since Dispose suppresses finalization.
            _Destruct();
        }
        private void _Destruct()
        {
            _Dispose();
        }
        private void _Dispose()
        {
            // A null pointer means the block was already released or never set, so nothing is
            // freed twice.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing both fields after the delete turns later Dispose or finalizer calls
                // into no-ops.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// Frees the current block before taking the new pointer, only when this wrapper owns it
        /// and the new pointer differs.
        /// </summary>
        public void SetInstance(global::RWGltf_DracoParameters* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [Browsable(false), XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                // The wrapper stays reachable until the address is read, so its finalizer cannot
                // free the parameters mid-call.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::RWGltf_DracoParameters* ptr = value == IntPtr.Zero ? null : (global::RWGltf_DracoParameters*)value.ToPointer();
                // The old block is freed before the new pointer is stored, only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        public static global::RWGltf_DracoParameters* To(IntPtr intPtr)
        {
            // Zero maps to null; any other value is taken as the pointer.
            return intPtr == IntPtr.Zero ? null : (global::RWGltf_DracoParameters*)intPtr.ToPointer();
        }
        public virtual object Clone()
        {
            return null;
        }
        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get { return IsDisposed; }
        }
        [Browsable(false), XmlIgnore]
        public virtual bool IsDisposed
        {
            // True when no pointer is held, including after disposal or a zero assignment through
            // NativeInstancePtr.
            [return: MarshalAs(UnmanagedType.I1)]
            get { return (null == this || null == _NativeInstance); }
        }
        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.I1)]
            set { _DeleteOnFinalize = value; }
        }
        [return: MarshalAs(UnmanagedType.I1)]
        public override bool Equals(object obj)
        {
            if (null == obj)
            {
                GC.KeepAlive(this);
                return false;
            }
            else if (GetType().IsInstanceOfType(obj))
            {
                // obj is of this runtime type or derived from it here; equality is then sameness
                // of address, regardless of ownership.
                GC.KeepAlive(this);
                return _NativeInstance == ((DracoParametersNativeBase)obj)._NativeInstance;
            }
            else
            {
                return false;
            }
        }
        public override int GetHashCode()
        {
            // Matches Equals: one address, one hash.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // Thrown whenever DeleteInstance runs on a type that has not overridden it.
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
        {
            // Both branches release the same way.
            if (disposing)
            {
                _Dispose();
            }
            else
            {
                _Dispose();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Keeps the finalizer from running a second, empty release.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode
        {
            /// <summary>
            /// 不执行任何构造操作
            /// </summary>
            Uninitialized
        }
    }
}
