namespace NativeHandles { public abstract class NativeTanOnRadHandleBase : System.IDisposable, System.ICloneable { [System.Xml.Serialization.XmlIgnore]
protected unsafe GccAna_Circ2dTanOnRad* _NativeInstance;[System.Xml.Serialization.XmlIgnore]
protected bool _DeleteOnFinalize;public unsafe NativeTanOnRadHandleBase(GccAna_Circ2dTanOnRad* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) { _NativeInstance = instance;_DeleteOnFinalize = deleteOnFinalize; }public unsafe NativeTanOnRadHandleBase(GccAna_Circ2dTanOnRad* instance) { _NativeInstance = instance; _DeleteOnFinalize = true;; }private void Destroy() { Release(); }private unsafe void Release() { if(!IsDisposed) { if(_DeleteOnFinalize) { DeleteInstance(); }; _DeleteOnFinalize = false;_NativeInstance = null;; }; }public unsafe void SetInstance(GccAna_Circ2dTanOnRad* instance) { DeleteInstance(); _NativeInstance = instance; }[System.Xml.Serialization.XmlIgnore]
[System.ComponentModel.Browsable(false)]
public unsafe System.IntPtr NativeInstancePtr { get { var ret = new System.IntPtr((void*)_NativeInstance); System.GC.KeepAlive(this); return ret; } set { var tmpValue = value;; GccAna_Circ2dTanOnRad* newInstance = null;; if(tmpValue == System.IntPtr.Zero) { newInstance = null; }
else { newInstance = (GccAna_Circ2dTanOnRad*)tmpValue.ToPointer(); }
// The setter always destroys the native object currently held, through DeleteInstance, before
// switching to the given address, regardless of DeleteOnFinalize. Passing zero leaves the pointer
// null, so the wrapper reads as disposed. For this type, destruction is Module1.bbdy followed by
// Module1.bpiv, and then the field is cleared. To maps zero to null and otherwise casts the
// address, changing no ownership.
; DeleteInstance(); _NativeInstance = newInstance;; System.GC.KeepAlive(this); } }public static unsafe GccAna_Circ2dTanOnRad* To(System.IntPtr intPtr) { if(intPtr == System.IntPtr.Zero) { return null; }

// Clone returns null here, and only an override yields a real copy. IsNULL and IsDisposed both
// report whether the native pointer is null. Equals requires obj to be an instance of this
// object's runtime type and then compares the native addresses. GetHashCode narrows the address to
// int, which keeps the hash consistent with Equals while allowing collisions. Either Dispose
// argument ends in Release, and Release returns at once when the pointer is already null. Freeing
// happens only if DeleteOnFinalize is set, and the flag is cleared afterwards. Subclasses must
// override DeleteInstance, because the base throws.
; return  (GccAna_Circ2dTanOnRad*)intPtr.ToPointer(); }public virtual object Clone() { return null; }[System.Xml.Serialization.XmlIgnore]
[System.ComponentModel.Browsable(false)]
public virtual bool IsNULL { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return IsDisposed; } }[System.ComponentModel.Browsable(false)]
[System.Xml.Serialization.XmlIgnore]
public virtual unsafe bool IsDisposed { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return !(null != this && null != _NativeInstance) ;}}[System.Xml.Serialization.XmlIgnore]
[System.ComponentModel.Browsable(false)]
public bool DeleteOnFinalize { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return _DeleteOnFinalize;} [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] set { _DeleteOnFinalize = value; }}[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
public override unsafe bool Equals(object obj) { if(System.Object.ReferenceEquals(null, obj)) { System.GC.KeepAlive(this); return false; }; if(this.GetType().IsInstanceOfType(obj)) { System.GC.KeepAlive(this); return _NativeInstance == ((NativeHandles.NativeTanOnRadHandleBase)obj)._NativeInstance; }; return false; }public override unsafe int GetHashCode() { return (int)_NativeInstance; }protected virtual void DeleteInstance() { throw  new System.Exception("必须自己实现销毁内存!"); }[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) { if(disposing) { Release(); }else { Release(); }}public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }public enum InitMode : int { Uninitialized = 0,};} public abstract partial class Circ2dTanOnRadHandleBase : NativeHandles.NativeTanOnRadHandleBase { protected override unsafe void DeleteInstance() { GccAna_Circ2dTanOnRad* temp = (GccAna_Circ2dTanOnRad*)_NativeInstance; if(temp != null) { Module1.bbdy(temp); Module1.bpiv((void*)temp); _NativeInstance = null; }; }} }
namespace Occt { public partial class GccAna_Circ2dTanOnRad : NativeHandles.Circ2dTanOnRadHandleBase { public static unsafe new global::GccAna_Circ2dTanOnRad* To(System.IntPtr instancePtr) { if(instancePtr == System.IntPtr.Zero) { return null; }; return  (global::GccAna_Circ2dTanOnRad*)instancePtr.ToPointer(); }public static unsafe GccAna_Circ2dTanOnRad Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) { if(instance == System.IntPtr.Zero) { return null; }var ret = new GccAna_Circ2dTanOnRad((global::GccAna_Circ2dTanOnRad*)instance.ToPointer(), deleteOnFinalize); return ret; }public static unsafe GccAna_Circ2dTanOnRad Cast(System.IntPtr instance) { if(instance == System.IntPtr.Zero) { return null; }var ret = new GccAna_Circ2dTanOnRad((global::GccAna_Circ2dTanOnRad*)instance.ToPointer()); return ret; }public override unsafe object Clone() { return  new GccAna_Circ2dTanOnRad((global::GccAna_Circ2dTanOnRad*)NativeInstance); } } }
