/*
 * Holds a BRepMesh_GeomTool pointer inside a managed wrapper that implements IDisposable and may
 * or may not own the native object. Ownership is a single flag set at construction: the
 * one-argument constructor assumes ownership and the two-argument one takes it explicitly.
 * Replacing the pointer, disposing and finalizing all delete through DeleteInstance, but only when
 * the flag is set. GeomToolOwner supplies that deletion by passing the pointer to Module1.axuk.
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
    public abstract class GeomToolBase : IDisposable, ICloneable
    {
        /// <summary>
        /// This is the wrapped pointer, and null marks a disposed wrapper.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::BRepMesh_GeomTool * _NativeInstance;
        /// <summary>
        /// While this is true, the wrapper deletes its pointer on release or replacement. While it
        /// is false, the pointer is left alone.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        public unsafe GeomToolBase(global::BRepMesh_GeomTool * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Ownership defaults to true here, so disposing this wrapper deletes the native object.
        /// </summary>
        public unsafe GeomToolBase(global::BRepMesh_GeomTool * instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        ~GeomToolBase() { Destroy(); }
        private void Destroy() { ReleaseNative(); }
        /// <summary>
        /// The IsDisposed guard makes repeated calls harmless, because the pointer is null after
        /// the first one.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if(!IsDisposed)
            {
                if(_DeleteOnFinalize)
                {
                    
                    DeleteInstance();
                }
                // Resetting the flag means a pointer stored afterwards through SetInstance is not
                // owned by default.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// The old object is passed to DeleteInstance, when this wrapper owns it and the new
        /// pointer differs, before being replaced. The new pointer inherits the current
        /// DeleteOnFinalize value.
        /// </summary>
        public unsafe void SetInstance(global::BRepMesh_GeomTool * instance)
        {
            {
                
                if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            // KeepAlive holds the wrapper reachable until the pointer has been copied, so the
            // finalizer cannot release it during the read.
            get { var ret = new System.IntPtr((void*)_NativeInstance); GC.KeepAlive(this); return ret; }
            // A zero IntPtr is stored as a null pointer. The replace-and-delete rule is the same
            // as in SetInstance.
            set { global::BRepMesh_GeomTool * temp0; var temp1=value; if(temp1==System.IntPtr.Zero) {temp0=(global::BRepMesh_GeomTool *)0;}else{temp0=(global::BRepMesh_GeomTool *)temp1.ToPointer();} {
                    
                    if(_DeleteOnFinalize && temp0 != _NativeInstance) DeleteInstance();
                    _NativeInstance = temp0;
                } GC.KeepAlive(this); }
        }
        /// <summary>
        /// Converts an IntPtr to a typed pointer and maps IntPtr.Zero to null. It touches no
        /// wrapper state.
        /// </summary>
        public static unsafe global::BRepMesh_GeomTool * To(System.IntPtr intPtr) {if(intPtr==System.IntPtr.Zero)return (global::BRepMesh_GeomTool *)0;return (global::BRepMesh_GeomTool *)intPtr.ToPointer();}
        /// <summary>
        /// The base returns null, and derived classes override this.
        /// </summary>
        public virtual object Clone() { return null; }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }
        /// <summary>
        /// True exactly when the pointer is null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get { return null == this || null==_NativeInstance; } }
        [Browsable(false)][XmlIgnore]
        public bool DeleteOnFinalize{[return: MarshalAs(UnmanagedType.U1)]get{ return _DeleteOnFinalize; }
            [param:MarshalAs(UnmanagedType.U1)]
            set{ _DeleteOnFinalize=value;}
            }
        /// <summary>
        /// Two wrappers match when the argument is an instance of this object's runtime type and
        /// wraps the same pointer. A null argument gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) { if(ReferenceEquals(null, obj)) { bool xc2=false; GC.KeepAlive(this); return xc2; } if(GetType().IsInstanceOfType(obj)) { bool xc3= _NativeInstance==((GeomToolBase)obj)._NativeInstance; GC.KeepAlive(this); return xc3; } else return false; }
        /// <summary>
        /// The pointer is cast to int, and equal pointers always give equal hashes.
        /// </summary>
        public override unsafe int GetHashCode() { return (int)_NativeInstance; }
        /// <summary>
        /// The base version throws, so an owning wrapper without an override fails on Dispose.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { ReleaseNative(); }
        public void Dispose() { 
            Dispose(true); 
            // Stops the finalizer from repeating a release that Dispose has already done.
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
    public abstract partial class GeomToolOwner : GeomToolBase
    {
        protected override unsafe void DeleteInstance()
        {
            var NativeInstance = _NativeInstance;
            // Does nothing when the pointer is already null, so a second call is harmless.
            if(!(null==NativeInstance))
            {
                // Hands the pointer to Module1.axuk with 1u as given, then nulls the field so
                // later checks see the object as released.
                Module1.axuk(NativeInstance, 1u);
                _NativeInstance=null;
            }
        }
    }
}
