/*
 * Wraps a pointer to a native gce_Root object in a managed handle that may own it. Ownership is
 * the _DeleteOnFinalize flag. When it is set, ReleaseInstance calls the overridable DeleteInstance
 * and then clears both the flag and the pointer, so any later release does nothing.
 * ReleaseInstance is reached from Dispose or from the finalizer. GceRootHandle supplies
 * DeleteInstance by passing the pointer to Module1.bpiv; the base version throws, so an owning
 * handle needs that override. NativeInstancePtr and SetInstance replace the pointer and first
 * delete the old object when it is owned and differs.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract class GceRootHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Setting deletes the held object first, only when this wrapper owns it and the new
        /// pointer differs.
        /// </summary>
        [XmlIgnore][Browsable(false)]
        public unsafe IntPtr NativeInstancePtr { get { var ret = new IntPtr(_NativeInstance); GC.KeepAlive(this); return ret; } set { gce_Root * val = value == IntPtr.Zero ? null : (gce_Root *)value; if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance(); _NativeInstance = val; GC.KeepAlive(this); } }
        
        /// <summary>
        /// Maps IntPtr.Zero to a null pointer and casts any other value without checking what it
        /// points to.
        /// </summary>
        public static unsafe gce_Root * To(IntPtr intPtr) => intPtr == IntPtr.Zero ? null : (gce_Root *)intPtr;
        /// <summary>
        /// A null value here is what IsDisposed reports as disposed and what makes ReleaseInstance
        /// skip all work. Example: an owning handle holding A that is set to B deletes A and then
        /// owns B, because the flag is kept; setting B again deletes nothing.
        /// </summary>
        [XmlIgnore]
        protected unsafe gce_Root * _NativeInstance;
        /// <summary>
        /// Changing this flag on a live handle decides whether the next release or the next pointer
        /// swap deletes the object.
        /// </summary>
        [XmlIgnore][Browsable(false)]
        public bool DeleteOnFinalize { get => _DeleteOnFinalize; set => _DeleteOnFinalize = value; }
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// With deleteOnFinalize false, the handle only borrows the object: release and pointer
        /// swaps leave it in place while the flag stays false.
        /// </summary>
        public unsafe GceRootHandleBase(gce_Root * instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) { _NativeInstance = instance;
_DeleteOnFinalize = deleteOnFinalize; }
        
        /// <summary>
        /// This overload always claims ownership, so disposing or finalizing the handle deletes the
        /// native object.
        /// </summary>
        public unsafe GceRootHandleBase(gce_Root * instance) { _NativeInstance = instance;
_DeleteOnFinalize = true; }
        
        /// <summary>
        /// The base copy returns null; the derived wrappers in this code override it with a
        /// non-owning wrapper over the same pointer.
        /// </summary>
        public virtual object Clone() {
 return null; }
        
        /// <summary>
        /// Releases now and suppresses finalization, so the finalizer does not run ReleaseInstance
        /// a second time; KeepAlive holds the handle reachable until the release returns.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); GC.KeepAlive(this); }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
 if ((A_0) == (true)) { ReleaseInstance(); } else { ReleaseInstance(); } }
        ~GceRootHandleBase() { FinalizeInstance(); }
        private void FinalizeInstance() {
 ReleaseInstance(); }
        /// <summary>
        /// Example: an owning handle with a non-null pointer calls DeleteInstance once and ends
        /// with a null pointer and a false flag. A second Dispose or the finalizer then finds
        /// IsDisposed true and returns.
        /// </summary>
        private unsafe void ReleaseInstance() {
 if ((!this.IsDisposed)) { if ((_DeleteOnFinalize) == (true)) { DeleteInstance(); }
_DeleteOnFinalize = false; _NativeInstance = null; } }
        
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }
        /// <summary>
        /// True exactly when the held pointer is null, whether it was released, never set, or
        /// assigned IntPtr.Zero.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get { return ((null != this) && ((System.IntPtr)_NativeInstance).Equals(System.IntPtr.Zero)) ? true : false; } }
        /// <summary>
        /// obj must be of this handle's runtime type or a type derived from it; then only the
        /// pointers are compared, so two wrappers over one native object are equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) { if (object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false;
 }
 if (GetType().IsInstanceOfType(obj)) { GC.KeepAlive(this); return ((System.IntPtr)_NativeInstance == (System.IntPtr)((GceRootHandleBase)obj)._NativeInstance) ? true : false; }
 return false; }
        /// <summary>
        /// Casts the pointer to int, which drops the high bits in a 64-bit process; equal pointers
        /// still give equal hashes, as Equals requires.
        /// </summary>
        public override unsafe int GetHashCode() { return (int)_NativeInstance; }
        /// <summary>
        /// Owning subclasses must override this; reaching the base version throws.
        /// </summary>
        protected virtual void DeleteInstance() { throw new System.Exception("必须自己实现销毁内存!"); }
        public enum InitMode : int
        {
            Uninitialized = 0,
        }
        /// <summary>
        /// Deletes the old object only when this wrapper owns it and the new pointer
        /// differs and keeps the existing flag.
        /// </summary>
        public unsafe void SetInstance(gce_Root * instance) { if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance(); _NativeInstance = instance; }
        }
    
    public abstract partial class GceRootHandle : GceRootHandleBase
    {
        /// <summary>
        /// Skips a null pointer; otherwise it passes the pointer to Module1.bpiv and nulls the
        /// field, so a repeated call on the same handle does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance() { var tmpThis = _NativeInstance; if (!((System.IntPtr)tmpThis).Equals(System.IntPtr.Zero)) {Module1.bpiv((void*)tmpThis);
_NativeInstance = null; } }
        }
}
