namespace NativeHandles { public abstract class NativeCircLinBisecHandleBase : System.IDisposable, System.ICloneable { [System.Xml.Serialization.XmlIgnore]
protected unsafe GccAna_CircLin2dBisec* _NativeInstance;[System.Xml.Serialization.XmlIgnore]
protected bool _DeleteOnFinalize;public unsafe NativeCircLinBisecHandleBase(GccAna_CircLin2dBisec* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) { _NativeInstance = instance;_DeleteOnFinalize = deleteOnFinalize; }public unsafe NativeCircLinBisecHandleBase(GccAna_CircLin2dBisec* instance) { _NativeInstance = instance; _DeleteOnFinalize = true;; }private void Destroy() { Release(); }private unsafe void Release() { if(!IsDisposed) { if(_DeleteOnFinalize) { DeleteInstance(); }; _DeleteOnFinalize = false;_NativeInstance = null;; }; }public unsafe void SetInstance(GccAna_CircLin2dBisec* instance) { DeleteInstance(); _NativeInstance = instance; }[System.Xml.Serialization.XmlIgnore]
[System.ComponentModel.Browsable(false)]
public unsafe System.IntPtr NativeInstancePtr { get { var ret = new System.IntPtr((void*)_NativeInstance); System.GC.KeepAlive(this); return ret; } set { var tmpValue = value;; GccAna_CircLin2dBisec* newInstance = null;; if(tmpValue == System.IntPtr.Zero) { newInstance = null; }
else { newInstance = (GccAna_CircLin2dBisec*)tmpValue.ToPointer(); }
// Setting the pointer calls DeleteInstance on the old native object first, without checking
// DeleteOnFinalize, and then keeps the new one. Zero becomes null, which puts the wrapper in the
// disposed state. For this type, DeleteInstance makes one Module1.bpiv call and then nulls the
// field. To is a bare cast that returns null for zero and transfers no ownership.
; DeleteInstance(); _NativeInstance = newInstance;; System.GC.KeepAlive(this); } }public static unsafe GccAna_CircLin2dBisec* To(System.IntPtr intPtr) { if(intPtr == System.IntPtr.Zero) { return null; }

// The base Clone returns null, so a subclass must override it to produce a copy. IsDisposed, and
// IsNULL with it, is true exactly when no native pointer is held. Equals matches on native
// address, and only when obj is an instance of this object's runtime type. The hash is the address
// truncated to int, so objects that are equal always hash the same. Dispose treats both flag
// values alike by calling Release, which ignores every call after the first. Memory is freed only
// while DeleteOnFinalize is true, and then the flag and the pointer are both cleared. The base
// DeleteInstance throws, so concrete types must override it.
; return  (GccAna_CircLin2dBisec*)intPtr.ToPointer(); }public virtual object Clone() { return null; }[System.Xml.Serialization.XmlIgnore]
[System.ComponentModel.Browsable(false)]
public virtual bool IsNULL { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return IsDisposed; } }[System.Xml.Serialization.XmlIgnore]
[System.ComponentModel.Browsable(false)]
public virtual unsafe bool IsDisposed { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return !(null != this && null != _NativeInstance) ;}}[System.ComponentModel.Browsable(false)]
[System.Xml.Serialization.XmlIgnore]
public bool DeleteOnFinalize { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return _DeleteOnFinalize;} [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] set { _DeleteOnFinalize = value; }}[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
public override unsafe bool Equals(object obj) { if(System.Object.ReferenceEquals(null, obj)) { System.GC.KeepAlive(this); return false; }; if(this.GetType().IsInstanceOfType(obj)) { System.GC.KeepAlive(this); return _NativeInstance == ((NativeHandles.NativeCircLinBisecHandleBase)obj)._NativeInstance; }; return false; }public override unsafe int GetHashCode() { return (int)_NativeInstance; }protected virtual void DeleteInstance() { throw  new System.Exception("必须自己实现销毁内存!"); }~NativeCircLinBisecHandleBase() { Destroy(); }
[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) { if(disposing) { Release(); }else { Release(); }}public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }public enum InitMode : int { Uninitialized = 0,};} public abstract partial class CircLin2dBisecHandleBase : NativeHandles.NativeCircLinBisecHandleBase { protected override unsafe void DeleteInstance() { GccAna_CircLin2dBisec* temp = (GccAna_CircLin2dBisec*)_NativeInstance; if(temp != null) { Module1.bpiv((void*)temp); _NativeInstance = null; }; }} }
namespace Occt { public partial class GccAna_CircLin2dBisec : NativeHandles.CircLin2dBisecHandleBase { public static unsafe new global::GccAna_CircLin2dBisec* To(System.IntPtr instancePtr) { if(instancePtr == System.IntPtr.Zero) { return null; }; return  (global::GccAna_CircLin2dBisec*)instancePtr.ToPointer(); }public static unsafe GccAna_CircLin2dBisec Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) { if(instance == System.IntPtr.Zero) { return null; }var ret = new GccAna_CircLin2dBisec((global::GccAna_CircLin2dBisec*)instance.ToPointer(), deleteOnFinalize); return ret; }public static unsafe GccAna_CircLin2dBisec Cast(System.IntPtr instance) { if(instance == System.IntPtr.Zero) { return null; }var ret = new GccAna_CircLin2dBisec((global::GccAna_CircLin2dBisec*)instance.ToPointer()); return ret; }public override unsafe object Clone() { return  new GccAna_CircLin2dBisec((global::GccAna_CircLin2dBisec*)NativeInstance, false); } } }
