/*
 * Gives a native BRepMesh_OrientedEdge pointer a managed lifetime, through Dispose, the finalizer
 * and a flag that records whether the wrapper owns the native memory. ReleaseNative is the single
 * release path. It calls DeleteInstance when the flag is true and then clears both the pointer and
 * the flag. SetInstance and the NativeInstancePtr setter also delete an owned old pointer before
 * storing a different one. OrientedEdgeOwner performs the deletion by calling Module1.bpiv.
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
    public abstract class OrientedEdgeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// This is the native pointer. A value of null is what IsDisposed reports as disposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::BRepMesh_OrientedEdge * _NativeInstance;
        /// <summary>
        /// Decides whether releasing or replacing the pointer also calls DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// A deleteOnFinalize of false makes the wrapper only borrow the pointer, as Clone does in
        /// derived classes.
        /// </summary>
        public unsafe OrientedEdgeBase(global::BRepMesh_OrientedEdge * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// With no flag given, the wrapper owns the pointer.
        /// </summary>
        public unsafe OrientedEdgeBase(global::BRepMesh_OrientedEdge * instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        ~OrientedEdgeBase() { Destroy(); }
        private void Destroy() { ReleaseNative(); }
        /// <summary>
        /// Returns at once when the pointer is already null, so the finalizer after a completed
        /// Dispose has nothing to do.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if(!IsDisposed)
            {
                if(_DeleteOnFinalize)
                {
                    
                    DeleteInstance();
                }
                // After release the wrapper owns nothing, until DeleteOnFinalize is set to true
                // again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// The current object goes through DeleteInstance, when this wrapper owns it and
        /// the new pointer differs, before the new pointer is stored. DeleteOnFinalize
        /// keeps its value and then governs the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::BRepMesh_OrientedEdge * instance)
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
            // KeepAlive prevents finalization, and the release of the pointer, while the getter is
            // still running.
            get { var ret = new System.IntPtr((void*)_NativeInstance); GC.KeepAlive(this); return ret; }
            // IntPtr.Zero turns into a null pointer. An owned previous pointer is deleted only if
            // it differs from the new one, so assigning the same value keeps it alive.
            set { global::BRepMesh_OrientedEdge * temp0; var temp1=value; if(temp1==System.IntPtr.Zero) {temp0=(global::BRepMesh_OrientedEdge *)0;}else{temp0=(global::BRepMesh_OrientedEdge *)temp1.ToPointer();} {
                    
                    if(_DeleteOnFinalize && temp0 != _NativeInstance) DeleteInstance();
                    _NativeInstance = temp0;
                } GC.KeepAlive(this); }
        }
        /// <summary>
        /// Maps IntPtr.Zero to a null pointer and any other value to the same address.
        /// </summary>
        public static unsafe global::BRepMesh_OrientedEdge * To(System.IntPtr intPtr) {if(intPtr==System.IntPtr.Zero)return (global::BRepMesh_OrientedEdge *)0;return (global::BRepMesh_OrientedEdge *)intPtr.ToPointer();}
        public virtual object Clone() { return null; }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }
        /// <summary>
        /// Goes by the pointer alone: true after release or when the wrapper was built with null.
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
        /// Compares pointers when the argument's type matches or derives from this wrapper's
        /// runtime type, and gives false for null or an unrelated type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) { if(ReferenceEquals(null, obj)) { bool xc2=false; GC.KeepAlive(this); return xc2; } if(GetType().IsInstanceOfType(obj)) { bool xc3= _NativeInstance==((OrientedEdgeBase)obj)._NativeInstance; GC.KeepAlive(this); return xc3; } else return false; }
        /// <summary>
        /// Casting the pointer keeps the hash consistent with Equals.
        /// </summary>
        public override unsafe int GetHashCode() { return (int)_NativeInstance; }
        /// <summary>
        /// Throws unless overridden, which makes ReleaseNative throw for an owning wrapper of a
        /// type without an override.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { ReleaseNative(); }
        public void Dispose() { 
            Dispose(true); 
            // Prevents a second release from the finalizer.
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
    public abstract partial class OrientedEdgeOwner : OrientedEdgeBase
    {
        protected override unsafe void DeleteInstance()
        {
            var NativeInstance = _NativeInstance;
            // Guards against deleting a null pointer.
            if(!(null==NativeInstance))
            {
                // Passes the pointer to Module1.bpiv, and the next line nulls the field so the
                // object is not deleted twice.
                Module1.bpiv(NativeInstance);
                _NativeInstance=null;
            }
        }

    }

}
