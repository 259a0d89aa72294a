namespace NativeHandles { public abstract class NativeBisecHandleBase : System.IDisposable, System.ICloneable { [System.Xml.Serialization.XmlIgnore]
protected unsafe GccAna_Circ2dBisec* _NativeInstance;[System.Xml.Serialization.XmlIgnore]
protected bool _DeleteOnFinalize;public unsafe NativeBisecHandleBase(GccAna_Circ2dBisec* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) { _NativeInstance = instance;_DeleteOnFinalize = deleteOnFinalize; }public unsafe NativeBisecHandleBase(GccAna_Circ2dBisec* instance) { _NativeInstance = instance; _DeleteOnFinalize = true;; }private void Destroy() { Release(); }private unsafe void Release() { if(!IsDisposed) { if(_DeleteOnFinalize) { DeleteInstance(); }; _DeleteOnFinalize = false;_NativeInstance = null;; }; }public unsafe void SetInstance(GccAna_Circ2dBisec* instance) { DeleteInstance(); _NativeInstance = instance; }[System.ComponentModel.Browsable(false)]
[System.Xml.Serialization.XmlIgnore]
public unsafe System.IntPtr NativeInstancePtr { get { var ret = new System.IntPtr((void*)_NativeInstance); System.GC.KeepAlive(this); return ret; } set { var tmpValue = value;; GccAna_Circ2dBisec* newInstance = null;; if(tmpValue == System.IntPtr.Zero) { newInstance = null; }
else { newInstance = (GccAna_Circ2dBisec*)tmpValue.ToPointer(); }
// The setter releases the native bisector already held through DeleteInstance before adopting the
// new address, even when DeleteOnFinalize is false. A zero IntPtr becomes null, so the wrapper
// then counts as disposed. For this type, DeleteInstance makes one call, Module1.bpiv, and then
// nulls the field. To performs a plain cast: zero maps to null, and the result is not owned by any
// wrapper.
; DeleteInstance(); _NativeInstance = newInstance;; System.GC.KeepAlive(this); } }public static unsafe GccAna_Circ2dBisec* To(System.IntPtr intPtr) { if(intPtr == System.IntPtr.Zero) { return null; }

// Clone returns null unless a subclass overrides it. IsNULL mirrors IsDisposed, and both are true
// exactly when the native pointer is null. Equality holds only for an object of this runtime type
// or a subtype that holds the same address. The hash is the address truncated to int, so it stays
// consistent with Equals but can collide on 64-bit. Dispose(true) and Dispose(false) both go
// through Release, and Release is a no-op after the first call. Native memory is freed only if
// DeleteOnFinalize was true at that moment. DeleteInstance must be overridden, because the base
// version throws.
; return  (GccAna_Circ2dBisec*)intPtr.ToPointer(); }public virtual object Clone() { return null; }[System.Xml.Serialization.XmlIgnore]
[System.ComponentModel.Browsable(false)]
public virtual bool IsNULL { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return IsDisposed; } }[System.Xml.Serialization.XmlIgnore]
[System.ComponentModel.Browsable(false)]
public virtual unsafe bool IsDisposed { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return !(null != this && null != _NativeInstance) ;}}[System.ComponentModel.Browsable(false)]
[System.Xml.Serialization.XmlIgnore]
public bool DeleteOnFinalize { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return _DeleteOnFinalize;} [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] set { _DeleteOnFinalize = value; }}[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
public override unsafe bool Equals(object obj) { if(System.Object.ReferenceEquals(null, obj)) { System.GC.KeepAlive(this); return false; }; if(this.GetType().IsInstanceOfType(obj)) { System.GC.KeepAlive(this); return _NativeInstance == ((NativeHandles.NativeBisecHandleBase)obj)._NativeInstance; }; return false; }public override unsafe int GetHashCode() { return (int)_NativeInstance; }protected virtual void DeleteInstance() { throw  new System.Exception("必须自己实现销毁内存!"); }[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) { if(disposing) { Release(); }else { Release(); }}public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }public enum InitMode : int { Uninitialized = 0,};} public abstract partial class Circ2dBisecHandleBase : NativeHandles.NativeBisecHandleBase { protected override unsafe void DeleteInstance() { GccAna_Circ2dBisec* temp = (GccAna_Circ2dBisec*)_NativeInstance; if(temp != null) { Module1.bpiv((void*)temp); _NativeInstance = null; }; }} }
namespace Occt { public partial class GccAna_Circ2dBisec : NativeHandles.Circ2dBisecHandleBase { public static unsafe new global::GccAna_Circ2dBisec* To(System.IntPtr instancePtr) { if(instancePtr == System.IntPtr.Zero) { return null; }; return  (global::GccAna_Circ2dBisec*)instancePtr.ToPointer(); }public static unsafe GccAna_Circ2dBisec Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) { if(instance == System.IntPtr.Zero) { return null; }var ret = new GccAna_Circ2dBisec((global::GccAna_Circ2dBisec*)instance.ToPointer(), deleteOnFinalize); return ret; }public static unsafe GccAna_Circ2dBisec Cast(System.IntPtr instance) { if(instance == System.IntPtr.Zero) { return null; }var ret = new GccAna_Circ2dBisec((global::GccAna_Circ2dBisec*)instance.ToPointer()); return ret; }public override unsafe object Clone() { return  new GccAna_Circ2dBisec((global::GccAna_Circ2dBisec*)NativeInstance); } } }
