/*
 * Wraps a raw pointer to a native Message_ExecStatus in a disposable managed object, and a
 * per-wrapper flag decides whether the wrapper deletes that object. The pointer and the flag are
 * shared state: the constructors set both, SetInstance and NativeInstancePtr replace the pointer,
 * and Dispose or the finalizer go through ReleaseNative to drop it. DeleteInstance does the actual
 * deletion. The abstract base throws there, and ExecStatusOwner overrides it to pass the pointer
 * to Module1.delete. Equality and hashing use the pointer value, so two wrappers over one native
 * object compare equal.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Timers;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class ExecStatusBase : IDisposable, ICloneable
    {
        /// <summary>
        /// A null value means the pointer was released or never set, and IsDisposed and
        /// ReleaseNative test exactly that.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Message_ExecStatus * _NativeInstance;
        /// <summary>
        /// This is the ownership flag. ReleaseNative, SetInstance and the NativeInstancePtr setter
        /// call DeleteInstance only while it is true.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe ExecStatusBase(global::Message_ExecStatus * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// This overload always takes ownership, so the native object is deleted on Dispose or
        /// finalization.
        /// </summary>
        public unsafe ExecStatusBase(global::Message_ExecStatus * instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        ~ExecStatusBase() { Destroy(); }
        private void Destroy() { ReleaseNative(); }
        /// <summary>
        /// Only the first call after a pointer is stored does any work. After that the pointer is
        /// null, IsDisposed is true, and later calls do nothing, including a finalizer that runs
        /// after an explicit Dispose.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if(!IsDisposed)
            {
                if(_DeleteOnFinalize)
                {
                    
                    DeleteInstance();
                }
                // The flag is cleared even when nothing was deleted, so a pointer stored later
                // through SetInstance is not owned unless DeleteOnFinalize is set again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// Releases the current object via DeleteInstance, when this wrapper owns it and the new
        /// pointer differs, before storing the new one. The existing DeleteOnFinalize value then
        /// applies to the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::Message_ExecStatus * instance)
        {
            {
                
                if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
            }
        }
        [Browsable(false)]
        [XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr
        {
            // GC.KeepAlive stops this wrapper from becoming collectable, and its finalizer from
            // running, before the pointer has been read.
            get { var ret = new System.IntPtr((void*)_NativeInstance); GC.KeepAlive(this); return ret; }
            // IntPtr.Zero becomes a null pointer, which leaves the wrapper reporting IsDisposed.
            // As in SetInstance, an owned old pointer is deleted before it is replaced.
            set { global::Message_ExecStatus * temp0; var temp1=value; if(temp1==System.IntPtr.Zero) {temp0=(global::Message_ExecStatus *)0;}else{temp0=(global::Message_ExecStatus *)temp1.ToPointer();} {
                    
                    if(_DeleteOnFinalize && temp0 != _NativeInstance) DeleteInstance();
                    _NativeInstance = temp0;
                } GC.KeepAlive(this); }
        }
        public static unsafe global::Message_ExecStatus * To(System.IntPtr intPtr) {if(intPtr==System.IntPtr.Zero)return (global::Message_ExecStatus *)0;return (global::Message_ExecStatus *)intPtr.ToPointer();}
        public virtual object Clone() { return null; }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }
        /// <summary>
        /// Reports true once the pointer is null, whether after Dispose, after an owned delete, or
        /// when null was passed in.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get { return null == this || null==_NativeInstance; } }
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize{[return: MarshalAs(UnmanagedType.U1)]get{ return _DeleteOnFinalize; }
            [param:MarshalAs(UnmanagedType.U1)]
            set{ _DeleteOnFinalize=value;}
            }
        /// <summary>
        /// Returns true only for a non-null object of this wrapper's runtime type, or a type
        /// derived from it, that holds the same pointer. A base-typed wrapper can therefore equal a
        /// derived one while the reverse call returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) { if(ReferenceEquals(null, obj)) { bool xc2=false; GC.KeepAlive(this); return xc2; } if(GetType().IsInstanceOfType(obj)) { bool xc3= _NativeInstance==((ExecStatusBase)obj)._NativeInstance; GC.KeepAlive(this); return xc3; } else return false; }
        /// <summary>
        /// The hash is built from the pointer value alone, so it agrees with Equals, and a released
        /// wrapper hashes to 0.
        /// </summary>
        public override unsafe int GetHashCode() { return (int)_NativeInstance; }
        /// <summary>
        /// Throws unless overridden. ReleaseNative reaches this method whenever the ownership flag
        /// is true, so any derived type that owns pointers must override it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { ReleaseNative(); }
        public void Dispose() { 
            Dispose(true); 
            // Suppressing finalization after the release keeps the finalizer from calling
            // ReleaseNative a second time.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this); 
        } 
        public enum InitMode
        { 
            Uninitialized = 0, 
        } 
    }
}
namespace NativeHandles
{
    public abstract partial class ExecStatusOwner : ExecStatusBase
    {
        protected override unsafe void DeleteInstance()
        {
            var NativeInstance = _NativeInstance;
            if(!(null==NativeInstance))
            {
                // The pointer goes to Module1.delete with the argument 16u as given. The field is
                // nulled right after, so IsDisposed is true and ReleaseNative does not delete it
                // again.
                Module1.delete(NativeInstance, 16u);
                _NativeInstance=null;
            }
        }
    }
}
