namespace NativeHandles { public abstract class NativeHandleBase25 : System.IDisposable, System.ICloneable { [System.Xml.Serialization.XmlIgnore]
protected unsafe GccAna_Circ2d3Tan* _NativeInstance;[System.Xml.Serialization.XmlIgnore]
protected bool _DeleteOnFinalize;public unsafe NativeHandleBase25(GccAna_Circ2d3Tan* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) { _NativeInstance = instance;_DeleteOnFinalize = deleteOnFinalize; }public unsafe NativeHandleBase25(GccAna_Circ2d3Tan* instance) { _NativeInstance = instance; _DeleteOnFinalize = true;; }private void Destroy() { Release(); }private unsafe void Release() { if(!IsDisposed) { if(_DeleteOnFinalize) { DeleteInstance(); }; _DeleteOnFinalize = false;_NativeInstance = null;; }; }public unsafe void SetInstance(GccAna_Circ2d3Tan* instance) { DeleteInstance(); _NativeInstance = instance; }[System.ComponentModel.Browsable(false)]
[System.Xml.Serialization.XmlIgnore]
public unsafe System.IntPtr NativeInstancePtr { get { var ret = new System.IntPtr((void*)_NativeInstance); System.GC.KeepAlive(this); return ret; } set { var tmpValue = value;; GccAna_Circ2d3Tan* newInstance = null;; if(tmpValue == System.IntPtr.Zero) { newInstance = null; }
else { newInstance = (GccAna_Circ2d3Tan*)tmpValue.ToPointer(); }
// Setting NativeInstancePtr frees the currently held native object through DeleteInstance before
// storing the new pointer, whatever DeleteOnFinalize says. Zero is stored as null, which leaves
// the wrapper reporting IsDisposed. DeleteInstance here calls Module1.bbdr and then Module1.bpiv,
// and clears the field before the new value is written. To only reinterprets the address: zero
// gives null, and no ownership is taken or released.
; DeleteInstance(); _NativeInstance = newInstance;; System.GC.KeepAlive(this); } }public static unsafe GccAna_Circ2d3Tan* To(System.IntPtr intPtr) { if(intPtr == System.IntPtr.Zero) { return null; }

// The base Clone returns null, so derived types must override it. IsDisposed and IsNULL are true
// whenever the pointer is null. Equals compares native addresses, and only when obj is an instance
// of this object's runtime type. GetHashCode casts the pointer to int, so on 64-bit the high bits
// are dropped, but equal pointers still hash equally. Both Dispose branches call Release, which
// does nothing once the pointer is null, so repeated Dispose calls are harmless. Release frees
// only when DeleteOnFinalize is set, then clears both the flag and the pointer. The base
// DeleteInstance throws, so every concrete subclass must override it.
; return  (GccAna_Circ2d3Tan*)intPtr.ToPointer(); }public virtual object Clone() { return null; }[System.Xml.Serialization.XmlIgnore]
[System.ComponentModel.Browsable(false)]
public virtual bool IsNULL { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return IsDisposed; } }[System.ComponentModel.Browsable(false)]
[System.Xml.Serialization.XmlIgnore]
public virtual unsafe bool IsDisposed { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return !(null != this && null != _NativeInstance) ;}}[System.ComponentModel.Browsable(false)]
[System.Xml.Serialization.XmlIgnore]
public bool DeleteOnFinalize { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return _DeleteOnFinalize;} [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] set { _DeleteOnFinalize = value; }}[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
public override unsafe bool Equals(object obj) { if(System.Object.ReferenceEquals(null, obj)) { System.GC.KeepAlive(this); return false; }; if(this.GetType().IsInstanceOfType(obj)) { System.GC.KeepAlive(this); return _NativeInstance == ((NativeHandles.NativeHandleBase25)obj)._NativeInstance; }; return false; }public override unsafe int GetHashCode() { return (int)_NativeInstance; }protected virtual void DeleteInstance() { throw  new System.Exception("必须自己实现销毁内存!"); }[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) { if(disposing) { Release(); }else { Release(); }}public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }public enum InitMode : int { Uninitialized = 0,};} public abstract partial class Circ2d3TanHandleBase : NativeHandles.NativeHandleBase25 { protected override unsafe void DeleteInstance() { GccAna_Circ2d3Tan* temp = (GccAna_Circ2d3Tan*)_NativeInstance; if(temp != null) { Module1.bbdr(temp); Module1.bpiv((void*)temp); _NativeInstance = null; }; }} }
namespace Occt { public partial class GccAna_Circ2d3Tan : NativeHandles.Circ2d3TanHandleBase { public static unsafe new global::GccAna_Circ2d3Tan* To(System.IntPtr instancePtr) { if(instancePtr == System.IntPtr.Zero) { return null; }; return  (global::GccAna_Circ2d3Tan*)instancePtr.ToPointer(); }public static unsafe GccAna_Circ2d3Tan Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) { if(instance == System.IntPtr.Zero) { return null; }var ret = new GccAna_Circ2d3Tan((global::GccAna_Circ2d3Tan*)instance.ToPointer(), deleteOnFinalize); return ret; }public static unsafe GccAna_Circ2d3Tan Cast(System.IntPtr instance) { if(instance == System.IntPtr.Zero) { return null; }var ret = new GccAna_Circ2d3Tan((global::GccAna_Circ2d3Tan*)instance.ToPointer()); return ret; }public override unsafe object Clone() { return  new GccAna_Circ2d3Tan((global::GccAna_Circ2d3Tan*)NativeInstance); } } }
