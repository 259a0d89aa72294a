namespace NativeHandles { public abstract class NativeTanCenHandleBase : System.IDisposable, System.ICloneable { [System.Xml.Serialization.XmlIgnore]
protected unsafe GccAna_Circ2dTanCen* _NativeInstance;[System.Xml.Serialization.XmlIgnore]
protected bool _DeleteOnFinalize;public unsafe NativeTanCenHandleBase(GccAna_Circ2dTanCen* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) { _NativeInstance = instance;_DeleteOnFinalize = deleteOnFinalize; }public unsafe NativeTanCenHandleBase(GccAna_Circ2dTanCen* instance) { _NativeInstance = instance; _DeleteOnFinalize = true;; }private void Destroy() { Release(); }private unsafe void Release() { if(!IsDisposed) { if(_DeleteOnFinalize) { DeleteInstance(); }; _DeleteOnFinalize = false;_NativeInstance = null;; }; }public unsafe void SetInstance(GccAna_Circ2dTanCen* instance) { if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance(); _NativeInstance = instance; }[System.Xml.Serialization.XmlIgnore]
[System.ComponentModel.Browsable(false)]
public unsafe System.IntPtr NativeInstancePtr { get { var ret = new System.IntPtr((void*)_NativeInstance); System.GC.KeepAlive(this); return ret; } set { var tmpValue = value;; GccAna_Circ2dTanCen* newInstance = null;; if(tmpValue == System.IntPtr.Zero) { newInstance = null; }
else { newInstance = (GccAna_Circ2dTanCen*)tmpValue.ToPointer(); }
// Assigning NativeInstancePtr first frees the current native object through DeleteInstance,
// only when this wrapper owns it and the new pointer differs, and then stores the new
// address. Zero stores null, which makes IsDisposed true. The override calls Module1.bbdv
// and then Module1.bpiv before clearing the field. To converts an address without taking
// ownership, and returns null for zero.
; if(_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance(); _NativeInstance = newInstance;; System.GC.KeepAlive(this); } }public static unsafe GccAna_Circ2dTanCen* To(System.IntPtr intPtr) { if(intPtr == System.IntPtr.Zero) { return null; }

// Without an override, Clone yields null. IsDisposed is defined as having a null pointer, and
// IsNULL returns the same value. Two wrappers are equal only when the argument is an instance of
// this object's runtime type and both hold the same native address. The hash is that address cast
// to int, so equal objects always share a hash. Dispose routes both flag values to Release, so
// calling it twice does nothing further. Release calls DeleteInstance only while DeleteOnFinalize
// is true, then resets the flag and nulls the pointer. The base DeleteInstance throws, so a
// subclass must supply the real free.
; return  (GccAna_Circ2dTanCen*)intPtr.ToPointer(); }public virtual object Clone() { return null; }[System.ComponentModel.Browsable(false)]
[System.Xml.Serialization.XmlIgnore]
public virtual bool IsNULL { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return IsDisposed; } }[System.ComponentModel.Browsable(false)]
[System.Xml.Serialization.XmlIgnore]
public virtual unsafe bool IsDisposed { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return !(null != this && null != _NativeInstance) ;}}[System.Xml.Serialization.XmlIgnore]
[System.ComponentModel.Browsable(false)]
public bool DeleteOnFinalize { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return _DeleteOnFinalize;} [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] set { _DeleteOnFinalize = value; }}[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
public override unsafe bool Equals(object obj) { if(System.Object.ReferenceEquals(null, obj)) { System.GC.KeepAlive(this); return false; }; if(this.GetType().IsInstanceOfType(obj)) { System.GC.KeepAlive(this); return _NativeInstance == ((NativeHandles.NativeTanCenHandleBase)obj)._NativeInstance; }; return false; }public override unsafe int GetHashCode() { return (int)_NativeInstance; }protected virtual void DeleteInstance() { throw  new System.Exception("必须自己实现销毁内存!"); }[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) { if(disposing) { Release(); }else { Release(); }}public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }public enum InitMode : int { Uninitialized = 0,};} public abstract partial class Circ2dTanCenHandleBase : NativeHandles.NativeTanCenHandleBase { protected override unsafe void DeleteInstance() { GccAna_Circ2dTanCen* temp = (GccAna_Circ2dTanCen*)_NativeInstance; if(temp != null) { Module1.bbdv(temp); Module1.bpiv((void*)temp); _NativeInstance = null; }; }} }
namespace Occt { public partial class GccAna_Circ2dTanCen : NativeHandles.Circ2dTanCenHandleBase { public static unsafe new global::GccAna_Circ2dTanCen* To(System.IntPtr instancePtr) { if(instancePtr == System.IntPtr.Zero) { return null; }; return  (global::GccAna_Circ2dTanCen*)instancePtr.ToPointer(); }public static unsafe GccAna_Circ2dTanCen Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) { if(instance == System.IntPtr.Zero) { return null; }var ret = new GccAna_Circ2dTanCen((global::GccAna_Circ2dTanCen*)instance.ToPointer(), deleteOnFinalize); return ret; }public static unsafe GccAna_Circ2dTanCen Cast(System.IntPtr instance) { if(instance == System.IntPtr.Zero) { return null; }var ret = new GccAna_Circ2dTanCen((global::GccAna_Circ2dTanCen*)instance.ToPointer()); return ret; }public override unsafe object Clone() { return  new GccAna_Circ2dTanCen((global::GccAna_Circ2dTanCen*)NativeInstance); } } }
