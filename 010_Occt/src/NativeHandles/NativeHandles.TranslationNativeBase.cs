/*
 * Holds a pointer to a native GCE2d_MakeTranslation object in a managed handle with an ownership
 * flag. When _DeleteOnFinalize is set, ReleaseInstance calls DeleteInstance and then clears the
 * pointer and the flag, which turns any later release into a no-op. ReleaseInstance is run by
 * Dispose or by the finalizer. TranslationHandleBase implements DeleteInstance as two Module1
 * calls, bbik then bpiv; the base version throws. NativeInstancePtr and SetInstance swap pointers,
 * deleting the old owned object first when it differs.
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
    public abstract class TranslationNativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Setting frees the current native object first, only when this wrapper owns it and the
        /// new pointer differs.
        /// </summary>
        [XmlIgnore][Browsable(false)]
        public unsafe IntPtr NativeInstancePtr { get { var ret = new IntPtr(_NativeInstance); GC.KeepAlive(this); return ret; } set { GCE2d_MakeTranslation * val = value == IntPtr.Zero ? null : (GCE2d_MakeTranslation *)value; if (_DeleteOnFinalize && val != _NativeInstance) DeleteInstance(); _NativeInstance = val; GC.KeepAlive(this); } }
        
        /// <summary>
        /// Converts IntPtr.Zero into a null pointer; any other value is cast as is.
        /// </summary>
        public static unsafe GCE2d_MakeTranslation * To(IntPtr intPtr) => intPtr == IntPtr.Zero ? null : (GCE2d_MakeTranslation *)intPtr;
        /// <summary>
        /// Null means released or never set. IsDisposed tests exactly this, and ReleaseInstance
        /// returns early on it. A swap to a new pointer keeps the current flag, so the new object
        /// is owned exactly when the old one was.
        /// </summary>
        [XmlIgnore]
        protected unsafe GCE2d_MakeTranslation * _NativeInstance;
        /// <summary>
        /// Flipping this on a live handle changes whether the next release or pointer swap deletes
        /// the native object.
        /// </summary>
        [XmlIgnore][Browsable(false)]
        public bool DeleteOnFinalize { get => _DeleteOnFinalize; set => _DeleteOnFinalize = value; }
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        
        /// <summary>
        /// Passing false makes the handle a borrower: release and swaps leave the object alone
        /// while the flag stays false.
        /// </summary>
        public unsafe TranslationNativeBase(GCE2d_MakeTranslation * instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) { _NativeInstance = instance;
_DeleteOnFinalize = deleteOnFinalize; }
        
        /// <summary>
        /// Always takes ownership, so release will reach DeleteInstance.
        /// </summary>
        public unsafe TranslationNativeBase(GCE2d_MakeTranslation * instance) { _NativeInstance = instance;
_DeleteOnFinalize = true; }
        
        /// <summary>
        /// Returns null here; GCE2d_MakeTranslation overrides it with a non-owning wrapper around
        /// the same pointer.
        /// </summary>
        public virtual object Clone() {
 return null; }
        
        /// <summary>
        /// SuppressFinalize stops the finalizer from repeating the release, and KeepAlive keeps
        /// this handle reachable until the release has returned.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); GC.KeepAlive(this); }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
 // Disposal and finalization take the same path through ReleaseInstance.
 if ((A_0) == (true)) { ReleaseInstance(); } else { ReleaseInstance(); } }
        ~TranslationNativeBase() { FinalizeInstance(); }
        private void FinalizeInstance() {
 ReleaseInstance(); }
        /// <summary>
        /// Example: an owning handle with pointer P calls DeleteInstance on P, then sets the flag
        /// false and the pointer null. Any second call sees IsDisposed true and returns.
        /// </summary>
        private unsafe void ReleaseInstance() {
 if ((!this.IsDisposed)) { if ((_DeleteOnFinalize) == (true)) { DeleteInstance(); }
_DeleteOnFinalize = false; _NativeInstance = null; } }
        
        [XmlIgnore][Browsable(false)]
        public virtual bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; } }
        /// <summary>
        /// True exactly when the pointer is null.
        /// </summary>
        [XmlIgnore][Browsable(false)]
        public virtual unsafe bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get { return ((null != this) && ((System.IntPtr)_NativeInstance).Equals(System.IntPtr.Zero)) ? true : false; } }
        /// <summary>
        /// Compares pointers only after obj passes a runtime-type check against this handle's type
        /// or its subtypes; a null obj returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj) { if (object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false;
 }
 if (GetType().IsInstanceOfType(obj)) { GC.KeepAlive(this); return ((System.IntPtr)_NativeInstance == (System.IntPtr)((TranslationNativeBase)obj)._NativeInstance) ? true : false; }
 return false; }
        /// <summary>
        /// Truncates the pointer to int, so equal pointers hash alike, as Equals needs.
        /// </summary>
        public override unsafe int GetHashCode() { return (int)_NativeInstance; }
        /// <summary>
        /// Owning derived classes must override this; the base version throws.
        /// </summary>
        protected virtual void DeleteInstance() { throw new System.Exception("必须自己实现销毁内存!"); }
        public enum InitMode : int
        {
            Uninitialized = 0,
        }
        /// <summary>
        /// Frees the previous object only when this wrapper owns it and the new pointer differs,
        /// and keeps the current ownership flag for the new pointer.
        /// </summary>
        public unsafe void SetInstance(GCE2d_MakeTranslation * instance) { if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance(); _NativeInstance = instance; }
        }
    
    public abstract partial class TranslationHandleBase : TranslationNativeBase
    {
        /// <summary>
        /// Skips a null pointer. Otherwise Module1.bbik receives the pointer cast to
        /// opencascade.NativeGeom2dTransformationHandle*, then Module1.bpiv receives it as void*.
        /// The field is cleared after both calls, so a second call does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance() { var tmpThis = _NativeInstance; if (!((System.IntPtr)tmpThis).Equals(System.IntPtr.Zero)) {Module1.bbik((opencascade.NativeGeom2dTransformationHandle*)tmpThis);
Module1.bpiv((void*)tmpThis);
_NativeInstance = null; } }
        }
}
