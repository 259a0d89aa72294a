/*
 * Holds raw pointers to native LocOpe objects in disposable .NET wrappers that also record whether
 * they own the pointed-to object. Each *Native class keeps that pointer and an ownership flag.
 * Dispose and the finalizer both reach ReleaseNative, which calls the virtual DeleteInstance only
 * when the flag is set, then clears the pointer and the flag so that later calls do nothing. Each
 * *Base class overrides DeleteInstance with a pair of Module1 calls on the pointer. The Occt
 * classes built on those add pointer conversion, Cast and a Clone that does not take ownership.
 * LocOpe_GeneratedShape instead derives from Standard_Transient, and its DownCast tries registered
 * subclasses by reflection before it builds a plain wrapper.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel.Design;

using NativeHandles;

namespace NativeHandles {
/// <summary>
/// Base for the intersector wrapper: the native pointer and the ownership flag together decide
/// whether releasing the wrapper also destroys the native object, and every path that changes the
/// pointer goes through that flag.
/// </summary>
public abstract class CurveShapeIntersectorNative: System.IDisposable, System.ICloneable
{
    [XmlIgnore]
    [Browsable(false)]
    public unsafe IntPtr NativeInstancePtr {
        // GC.KeepAlive keeps the wrapper reachable until the pointer has been read, so the
        // finalizer cannot release the native object while this getter is still running.
        get {
            IntPtr result = new IntPtr(_NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        set {
            // IntPtr.Zero becomes a null pointer, which makes IsDisposed true once it is stored.
            LocOpe_CurveShapeIntersector* __value = default(LocOpe_CurveShapeIntersector*);
            if (value == IntPtr.Zero) {
                __value = null;
            } else {
                __value = (LocOpe_CurveShapeIntersector*)value.ToPointer();
            }
            // Any instance already held is released before the new address is stored, only when
            // this wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && __value != _NativeInstance) DeleteInstance();
            _NativeInstance = __value;
            GC.KeepAlive(this);
        }
    }
    
    /// <summary>
    /// Null means the wrapper is empty or already released. IsDisposed, IsNULL and ReleaseNative
    /// all test this field.
    /// </summary>
    [XmlIgnore]
    protected unsafe LocOpe_CurveShapeIntersector* _NativeInstance;
    /// <summary>
    /// When true, ReleaseNative and a pointer replacement call DeleteInstance on the held pointer.
    /// When false, the native object is left alone.
    /// </summary>
    [XmlIgnore]
    protected bool _DeleteOnFinalize;
    public enum InitMode {
        Uninitialized,
    }
    /// <summary>
    /// The caller chooses ownership. Pass false when the native object is owned elsewhere, so the
    /// wrapper never deletes it.
    /// </summary>
    public unsafe CurveShapeIntersectorNative(LocOpe_CurveShapeIntersector* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }
    /// <summary>
    /// Without a flag the wrapper takes ownership, so the native object is deleted when the wrapper
    /// is disposed or finalized.
    /// </summary>
    public unsafe CurveShapeIntersectorNative(LocOpe_CurveShapeIntersector* instance) {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }
    /// <summary>
    /// This runs only if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~CurveShapeIntersectorNative() {
        FinalizeNative();
    }
    private void FinalizeNative() {
        ReleaseNative();
    }
    /// <summary>
    /// This is safe to call more than once. After the first call the pointer is null and IsDisposed
    /// is true, so a later Dispose or the finalizer skips the body.
    /// </summary>
    private unsafe void ReleaseNative() {
        if ((!IsDisposed)) {
            if (_DeleteOnFinalize) {
                DeleteInstance();
            }
            // Both fields are cleared even when nothing was deleted, so a wrapper that did not own
            // its object also ends up empty.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }
    /// <summary>
    /// Turns IntPtr.Zero into a null pointer and casts any other value unchanged. No ownership or
    /// lifetime change happens here.
    /// </summary>
    public static unsafe LocOpe_CurveShapeIntersector* To(IntPtr intPtr) {
        if ((intPtr == IntPtr.Zero)) {return null;}
        return (LocOpe_CurveShapeIntersector*)intPtr.ToPointer();
    }
    /// <summary>
    /// The ownership flag is kept. For example, an owning wrapper holding A that gets B deletes A
    /// and will later delete B. Passing A again deletes nothing.
    /// </summary>
    public unsafe void SetInstance(LocOpe_CurveShapeIntersector* instance) {
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }
    /// <summary>
    /// Throws unless a subclass overrides it. An owning wrapper therefore depends on a subclass
    /// such as CurveShapeIntersectorBase to release its native object.
    /// </summary>
    protected virtual void DeleteInstance() {
        throw new Exception("必须自己实现销毁内存!");
    }
    [XmlIgnore]
    [Browsable(false)]
    public virtual unsafe bool IsDisposed {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            // This reduces to a null check on the stored pointer, so an empty wrapper and a
            // released wrapper look the same.
            return (null == this || (null == _NativeInstance));
        }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool DeleteOnFinalize {
        [return: MarshalAs(UnmanagedType.U1)] get {
            return _DeleteOnFinalize;
        }
        [param: MarshalAs(UnmanagedType.U1)] set {
            _DeleteOnFinalize = value;
        }
    }
    /// <summary>
    /// Returns null unless overridden. The Occt subclass overrides it to return a wrapper that does
    /// not own the object.
    /// </summary>
    public virtual object Clone() {
        return null;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj) {
        if (object.ReferenceEquals(null, obj)) {
            GC.KeepAlive(this);
            return false;
        }
        if (GetType().IsInstanceOfType(obj)) {
            GC.KeepAlive(this);
            return (_NativeInstance == ((CurveShapeIntersectorNative)obj)._NativeInstance);
        }
        return false;
    }
    /// <summary>
    /// Derived from the pointer value, so wrappers that Equals treats as equal give the same hash.
    /// Every empty wrapper hashes to zero.
    /// </summary>
    public override unsafe int GetHashCode() {
        return ((int)_NativeInstance);
    }
    [XmlIgnore]
    [Browsable(false)]
    public virtual bool IsNULL {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            return IsDisposed;
        }
    }
    /// <summary>
    /// Both branches call ReleaseNative, so explicit disposal and finalization release the native
    /// object the same way.
    /// </summary>
    [HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            ReleaseNative();
        } else {
            ReleaseNative();
        }
    }
    /// <summary>
    /// Releases first and then suppresses the finalizer, so the native object is released at most
    /// once through this wrapper.
    /// </summary>
    public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
}

namespace NativeHandles {
public abstract partial class CurveShapeIntersectorBase: NativeHandles.CurveShapeIntersectorNative
{
    /// <summary>
    /// Releases the intersector in two steps. First Module1.bghg is called on the address 4 bytes
    /// past the instance, read as a NativeSequenceOfPntFace. Then Module1.bpiv is called on the
    /// instance itself. The field is set to null last, so a repeated call finds null and does
    /// nothing.
    /// </summary>
    protected override unsafe void DeleteInstance() {
        var __NativeInstance = _NativeInstance;
        if ((!(null == __NativeInstance))) {
            var nativeInstance = __NativeInstance;
            // The pointer is cast to byte* so that the offset counts bytes: an instance at base b
            // gives b + 4, whatever the size of the struct.
            Module1.bghg((NativeSequenceOfPntFace*)((byte*)nativeInstance + 4));
            Module1.bpiv(nativeInstance);
            _NativeInstance = null;
        }
    }
}
}

namespace Occt {
public partial class LocOpe_CurveShapeIntersector
: NativeHandles.CurveShapeIntersectorBase
{
    /// <summary>
    /// Same conversion as the base To, returning the pointer type in the global namespace that this
    /// class passes to its constructors.
    /// </summary>
    public static unsafe global::LocOpe_CurveShapeIntersector* To(IntPtr instancePtr) {
        if ((instancePtr == IntPtr.Zero)) {return null;}
        return (global::LocOpe_CurveShapeIntersector*)instancePtr.ToPointer();
    }
    /// <summary>
    /// Returns null for IntPtr.Zero instead of an empty wrapper. Otherwise it wraps the address
    /// with the ownership the caller chose.
    /// </summary>
    public static unsafe LocOpe_CurveShapeIntersector Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
        return ((instance == IntPtr.Zero) ? null : new LocOpe_CurveShapeIntersector((global::LocOpe_CurveShapeIntersector*)instance.ToPointer(), deleteOnFinalize));
    }
    /// <summary>
    /// This form passes no ownership flag, so its result owns the address it wraps. Calling it
    /// twice on one address gives two owners.
    /// </summary>
    public static unsafe LocOpe_CurveShapeIntersector Cast(IntPtr instance) {
        return ((instance == IntPtr.Zero) ? null : new LocOpe_CurveShapeIntersector((global::LocOpe_CurveShapeIntersector*)instance.ToPointer()));
    }
    public override unsafe object Clone() {
        // The new wrapper shares the same native object but does not own it; no native copy
        // is made.
        return new LocOpe_CurveShapeIntersector(NativeInstance, false);
    }
}
}

namespace NativeHandles {
/// <summary>
/// Same ownership rules as CurveShapeIntersectorNative, applied to a draft prism instance.
/// </summary>
public abstract class DPrismNative: System.IDisposable, System.ICloneable
{
    /// <summary>
    /// The getter reads the pointer under GC.KeepAlive, and the setter releases through
    /// DeleteInstance, as in the intersector wrapper.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    public unsafe IntPtr NativeInstancePtr {
        get {
            IntPtr result = new IntPtr(_NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        set {
            LocOpe_DPrism* __value = default(LocOpe_DPrism*);
            if (value == IntPtr.Zero) {
                __value = null;
            } else {
                __value = (LocOpe_DPrism*)value.ToPointer();
            }
            // The held instance is released before the replacement is stored, only when this
            // wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && __value != _NativeInstance) DeleteInstance();
            _NativeInstance = __value;
            GC.KeepAlive(this);
        }
    }
    
    [XmlIgnore]
    protected unsafe LocOpe_DPrism* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;
    public enum InitMode {
        Uninitialized,
    }
    public unsafe DPrismNative(LocOpe_DPrism* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }
    public unsafe DPrismNative(LocOpe_DPrism* instance) {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }
    /// <summary>
    /// Finalizer fallback. It does nothing if Dispose already ran, because both the pointer and the
    /// flag are cleared by then.
    /// </summary>
    ~DPrismNative() {
        FinalizeNative();
    }
    private void FinalizeNative() {
        ReleaseNative();
    }
    /// <summary>
    /// The flag is checked only while a pointer is held. A wrapper that does not own its object
    /// just forgets the pointer.
    /// </summary>
    private unsafe void ReleaseNative() {
        if ((!IsDisposed)) {
            if (_DeleteOnFinalize) {
                DeleteInstance();
            }
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }
    public static unsafe LocOpe_DPrism* To(IntPtr intPtr) {
        if ((intPtr == IntPtr.Zero)) {return null;}
        return (LocOpe_DPrism*)intPtr.ToPointer();
    }
    /// <summary>
    /// Storing the pointer already held is a no-op. Storing a different one while owning first runs
    /// DPrismBase.DeleteInstance on the old one.
    /// </summary>
    public unsafe void SetInstance(LocOpe_DPrism* instance) {
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }
    [XmlIgnore]
    [Browsable(false)]
    public virtual unsafe bool IsDisposed {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            return (null == this || (null == _NativeInstance));
        }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool DeleteOnFinalize {
        [return: MarshalAs(UnmanagedType.U1)] get {
            return _DeleteOnFinalize;
        }
        [param: MarshalAs(UnmanagedType.U1)] set {
            _DeleteOnFinalize = value;
        }
    }
    public virtual object Clone() {
        return null;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj) {
        if (object.ReferenceEquals(null, obj)) {
            GC.KeepAlive(this);
            return false;
        }
        // Compares native addresses only. Two wrappers of one prism, one owning and one made by
        // Clone, are equal.
        if (GetType().IsInstanceOfType(obj)) {
            GC.KeepAlive(this);
            return (_NativeInstance == ((DPrismNative)obj)._NativeInstance);
        }
        return false;
    }
    public override unsafe int GetHashCode() {
        return ((int)_NativeInstance);
    }
    [XmlIgnore]
    [Browsable(false)]
    public virtual bool IsNULL {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            return IsDisposed;
        }
    }
    /// <summary>
    /// Throws unless overridden. DPrismBase supplies the override used by LocOpe_DPrism.
    /// </summary>
    protected virtual void DeleteInstance() {
        throw new Exception("必须自己实现销毁内存!");
    }
    [HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            ReleaseNative();
        } else {
            ReleaseNative();
        }
    }
    /// <summary>
    /// After this call IsDisposed is true and the finalizer will not run for this wrapper.
    /// </summary>
    public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
}

namespace NativeHandles {
public abstract partial class DPrismBase: NativeHandles.DPrismNative
{
    /// <summary>
    /// Calls Module1.bghp and then Module1.bpiv, both on the prism pointer itself, unlike the
    /// intersector, which passes an offset address first. A null pointer skips both calls.
    /// </summary>
    protected override unsafe void DeleteInstance() {
        var __NativeInstance = _NativeInstance;
        if ((!(null == __NativeInstance))) {
            var nativeInstance = __NativeInstance;
            Module1.bghp(nativeInstance);
            Module1.bpiv(nativeInstance);
            _NativeInstance = null;
        }
    }
}
}

namespace Occt {
public partial class LocOpe_DPrism
: NativeHandles.DPrismBase
{
    public static unsafe global::LocOpe_DPrism* To(IntPtr instancePtr) {
        if ((instancePtr == IntPtr.Zero)) {return null;}
        return (global::LocOpe_DPrism*)instancePtr.ToPointer();
    }
    /// <summary>
    /// Null for IntPtr.Zero. Otherwise a wrapper whose ownership follows deleteOnFinalize.
    /// </summary>
    public static unsafe LocOpe_DPrism Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
        return ((instance == IntPtr.Zero) ? null : new LocOpe_DPrism((global::LocOpe_DPrism*)instance.ToPointer(), deleteOnFinalize));
    }
    /// <summary>
    /// This form has no flag, so the returned wrapper owns the native prism.
    /// </summary>
    public static unsafe LocOpe_DPrism Cast(IntPtr instance) {
        return ((instance == IntPtr.Zero) ? null : new LocOpe_DPrism((global::LocOpe_DPrism*)instance.ToPointer()));
    }
    public override unsafe object Clone() {
        // Shares the native prism but does not own it.
        return new LocOpe_DPrism(NativeInstance, false);
    }
}
}

namespace NativeHandles {
/// <summary>
/// Same ownership rules as CurveShapeIntersectorNative, applied to an edge finder instance.
/// </summary>
public abstract class FindEdgesNative: System.IDisposable, System.ICloneable
{
    [XmlIgnore]
    [Browsable(false)]
    public unsafe IntPtr NativeInstancePtr {
        get {
            IntPtr result = new IntPtr(_NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        set {
            LocOpe_FindEdges* __value = default(LocOpe_FindEdges*);
            if (value == IntPtr.Zero) {
                __value = null;
            } else {
                __value = (LocOpe_FindEdges*)value.ToPointer();
            }
            // For example, an owning wrapper holding A that is given B runs Module1.bghs and
            // Module1.bpiv on A and then stores B. Giving it A again changes nothing.
            if (_DeleteOnFinalize && __value != _NativeInstance) DeleteInstance();
            _NativeInstance = __value;
            GC.KeepAlive(this);
        }
    }
    
    [XmlIgnore]
    protected unsafe LocOpe_FindEdges* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;
    public enum InitMode {
        Uninitialized,
    }
    public unsafe FindEdgesNative(LocOpe_FindEdges* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }
    public unsafe FindEdgesNative(LocOpe_FindEdges* instance) {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }
    ~FindEdgesNative() {
        FinalizeNative();
    }
    private void FinalizeNative() {
        ReleaseNative();
    }
    /// <summary>
    /// This is reached from both Dispose and the finalizer. The IsDisposed guard makes the second
    /// arrival a no-op.
    /// </summary>
    private unsafe void ReleaseNative() {
        if ((!IsDisposed)) {
            if (_DeleteOnFinalize) {
                DeleteInstance();
            }
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }
    public static unsafe LocOpe_FindEdges* To(IntPtr intPtr) {
        if ((intPtr == IntPtr.Zero)) {return null;}
        return (LocOpe_FindEdges*)intPtr.ToPointer();
    }
    /// <summary>
    /// The new pointer inherits the current ownership flag. Clear DeleteOnFinalize first when the
    /// new edge finder is owned elsewhere.
    /// </summary>
    public unsafe void SetInstance(LocOpe_FindEdges* instance) {
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }
    [XmlIgnore]
    [Browsable(false)]
    public virtual unsafe bool IsDisposed {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            return (null == this || (null == _NativeInstance));
        }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool DeleteOnFinalize {
        [return: MarshalAs(UnmanagedType.U1)] get {
            return _DeleteOnFinalize;
        }
        [param: MarshalAs(UnmanagedType.U1)] set {
            _DeleteOnFinalize = value;
        }
    }
    public virtual object Clone() {
        return null;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj) {
        if (object.ReferenceEquals(null, obj)) {
            GC.KeepAlive(this);
            return false;
        }
        // obj must be this runtime type or a subclass of it. Then only the native addresses decide
        // equality.
        if (GetType().IsInstanceOfType(obj)) {
            GC.KeepAlive(this);
            return (_NativeInstance == ((FindEdgesNative)obj)._NativeInstance);
        }
        return false;
    }
    public override unsafe int GetHashCode() {
        return ((int)_NativeInstance);
    }
    [XmlIgnore]
    [Browsable(false)]
    public virtual bool IsNULL {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            return IsDisposed;
        }
    }
    /// <summary>
    /// Throws unless overridden. FindEdgesBase provides the override.
    /// </summary>
    protected virtual void DeleteInstance() {
        throw new Exception("必须自己实现销毁内存!");
    }
    [HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            ReleaseNative();
        } else {
            ReleaseNative();
        }
    }
    /// <summary>
    /// Releases the edge finder now instead of waiting for the finalizer.
    /// </summary>
    public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
}

namespace NativeHandles {
public abstract partial class FindEdgesBase: NativeHandles.FindEdgesNative
{
    /// <summary>
    /// Module1.bghs and then Module1.bpiv are called on the edge finder pointer, and the field is
    /// nulled so that a second call does nothing.
    /// </summary>
    protected override unsafe void DeleteInstance() {
        var __NativeInstance = _NativeInstance;
        if ((!(null == __NativeInstance))) {
            var nativeInstance = __NativeInstance;
            Module1.bghs(nativeInstance);
            Module1.bpiv(nativeInstance);
            _NativeInstance = null;
        }
    }
}
}

namespace Occt {
public partial class LocOpe_FindEdges
: NativeHandles.FindEdgesBase
{
    public static unsafe global::LocOpe_FindEdges* To(IntPtr instancePtr) {
        if ((instancePtr == IntPtr.Zero)) {return null;}
        return (global::LocOpe_FindEdges*)instancePtr.ToPointer();
    }
    /// <summary>
    /// Null for IntPtr.Zero. Otherwise the wrapper takes the ownership the caller chose.
    /// </summary>
    public static unsafe LocOpe_FindEdges Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
        return ((instance == IntPtr.Zero) ? null : new LocOpe_FindEdges((global::LocOpe_FindEdges*)instance.ToPointer(), deleteOnFinalize));
    }
    public static unsafe LocOpe_FindEdges Cast(IntPtr instance) {
        return ((instance == IntPtr.Zero) ? null : new LocOpe_FindEdges((global::LocOpe_FindEdges*)instance.ToPointer()));
    }
    public override unsafe object Clone() {
        // Shares the native edge finder but does not own it, without making a
        // native copy.
        return new LocOpe_FindEdges(NativeInstance, false);
    }
}
}

namespace NativeHandles {
/// <summary>
/// Same ownership rules as CurveShapeIntersectorNative, applied to an in-face edge finder.
/// </summary>
public abstract class FindEdgesInFaceNative: System.IDisposable, System.ICloneable
{
    [XmlIgnore]
    [Browsable(false)]
    public unsafe IntPtr NativeInstancePtr {
        get {
            IntPtr result = new IntPtr(_NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        set {
            LocOpe_FindEdgesInFace* __value = default(LocOpe_FindEdgesInFace*);
            if (value == IntPtr.Zero) {
                __value = null;
            } else {
                __value = (LocOpe_FindEdgesInFace*)value.ToPointer();
            }
            // An owning wrapper deletes its current in-face edge finder before storing a different
            // address. Storing IntPtr.Zero deletes it and leaves the wrapper empty.
            if (_DeleteOnFinalize && __value != _NativeInstance) DeleteInstance();
            _NativeInstance = __value;
            GC.KeepAlive(this);
        }
    }
    
    [XmlIgnore]
    protected unsafe LocOpe_FindEdgesInFace* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;
    public enum InitMode {
        Uninitialized,
    }
    public unsafe FindEdgesInFaceNative(LocOpe_FindEdgesInFace* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }
    public unsafe FindEdgesInFaceNative(LocOpe_FindEdgesInFace* instance) {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }
    ~FindEdgesInFaceNative() {
        FinalizeNative();
    }
    private void FinalizeNative() {
        ReleaseNative();
    }
    /// <summary>
    /// Clears the pointer and the flag whether or not DeleteInstance ran, so the wrapper is empty
    /// afterwards.
    /// </summary>
    private unsafe void ReleaseNative() {
        if ((!IsDisposed)) {
            if (_DeleteOnFinalize) {
                DeleteInstance();
            }
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }
    public static unsafe LocOpe_FindEdgesInFace* To(IntPtr intPtr) {
        if ((intPtr == IntPtr.Zero)) {return null;}
        return (LocOpe_FindEdgesInFace*)intPtr.ToPointer();
    }
    /// <summary>
    /// Keeps the ownership flag. Same-pointer calls are ignored, and a different pointer while
    /// owning triggers FindEdgesInFaceBase.DeleteInstance first.
    /// </summary>
    public unsafe void SetInstance(LocOpe_FindEdgesInFace* instance) {
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }
    [XmlIgnore]
    [Browsable(false)]
    public virtual unsafe bool IsDisposed {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            return (null == this || (null == _NativeInstance));
        }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool DeleteOnFinalize {
        [return: MarshalAs(UnmanagedType.U1)] get {
            return _DeleteOnFinalize;
        }
        [param: MarshalAs(UnmanagedType.U1)] set {
            _DeleteOnFinalize = value;
        }
    }
    public virtual object Clone() {
        return null;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj) {
        if (object.ReferenceEquals(null, obj)) {
            GC.KeepAlive(this);
            return false;
        }
        // Equality depends on the native address, not on ownership, so a Clone equals its source.
        if (GetType().IsInstanceOfType(obj)) {
            GC.KeepAlive(this);
            return (_NativeInstance == ((FindEdgesInFaceNative)obj)._NativeInstance);
        }
        return false;
    }
    public override unsafe int GetHashCode() {
        return ((int)_NativeInstance);
    }
    [XmlIgnore]
    [Browsable(false)]
    public virtual bool IsNULL {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            return IsDisposed;
        }
    }
    /// <summary>
    /// Throws unless overridden. FindEdgesInFaceBase supplies the override.
    /// </summary>
    protected virtual void DeleteInstance() {
        throw new Exception("必须自己实现销毁内存!");
    }
    [HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            ReleaseNative();
        } else {
            ReleaseNative();
        }
    }
    /// <summary>
    /// Suppressing finalization after release stops the finalizer from reaching ReleaseNative
    /// again.
    /// </summary>
    public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
}

namespace NativeHandles {
public abstract partial class FindEdgesInFaceBase: NativeHandles.FindEdgesInFaceNative
{
    /// <summary>
    /// Module1.bghv runs first and Module1.bpiv second on the same pointer, then the field is
    /// cleared. A null pointer skips everything.
    /// </summary>
    protected override unsafe void DeleteInstance() {
        var __NativeInstance = _NativeInstance;
        if ((!(null == __NativeInstance))) {
            var nativeInstance = __NativeInstance;
            Module1.bghv(nativeInstance);
            Module1.bpiv(nativeInstance);
            _NativeInstance = null;
        }
    }
}
}

namespace Occt {
public partial class LocOpe_FindEdgesInFace
: NativeHandles.FindEdgesInFaceBase
{
    public static unsafe global::LocOpe_FindEdgesInFace* To(IntPtr instancePtr) {
        if ((instancePtr == IntPtr.Zero)) {return null;}
        return (global::LocOpe_FindEdgesInFace*)instancePtr.ToPointer();
    }
    /// <summary>
    /// Returns null for IntPtr.Zero. The one-argument overload below yields an owning wrapper.
    /// </summary>
    public static unsafe LocOpe_FindEdgesInFace Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
        return ((instance == IntPtr.Zero) ? null : new LocOpe_FindEdgesInFace((global::LocOpe_FindEdgesInFace*)instance.ToPointer(), deleteOnFinalize));
    }
    public static unsafe LocOpe_FindEdgesInFace Cast(IntPtr instance) {
        return ((instance == IntPtr.Zero) ? null : new LocOpe_FindEdgesInFace((global::LocOpe_FindEdgesInFace*)instance.ToPointer()));
    }
    public override unsafe object Clone() {
        // Shares the native in-face edge finder but does not
        // own it.
        return new LocOpe_FindEdgesInFace(NativeInstance, false);
    }
}
}

namespace Occt {
/// <summary>
/// Wraps a native pointer through the Standard_Transient base instead of the pointer-and-flag
/// pattern of the classes above.
/// </summary>
public class LocOpe_GeneratedShape : Standard_Transient
{
    /// <summary>
    /// Fetches a native type descriptor through Module1.bync and converts it with Module1._ToNET on
    /// every access. Nothing is cached.
    /// </summary>
    public static unsafe Standard_Type type_descriptor {
        get {
            var __ret = Module1.bync();
            return Module1._ToNET(__ret);
        }
    }
    /// <summary>
    /// The pointer is passed to the base as a Standard_Transient pointer, and the base stores it.
    /// </summary>
    public unsafe LocOpe_GeneratedShape(global::LocOpe_GeneratedShape* instance)
    : base((global::Standard_Transient*)instance){
    }
    public LocOpe_GeneratedShape(NativeHandles.NativeInit.InitMode init) : base(init) {
    }
    /// <summary>
    /// Returns the most specific wrapper it can. A null pointer gives null. Otherwise each type
    /// registered in classTree.subclassMap under LocOpe_GeneratedShape is asked in turn through its
    /// public static DownCast, and the first non-null result is returned.
    /// </summary>
    public static unsafe LocOpe_GeneratedShape DownCast(global::LocOpe_GeneratedShape* val) {
        unsafe {
            if (val == null) return null;
            if (classTree.subclassMap.ContainsKey(typeof(LocOpe_GeneratedShape))) {
                foreach(Type variable in classTree.subclassMap[typeof(LocOpe_GeneratedShape)]) {
                    object ret = null;
                    // The pointer is boxed as an IntPtr, so the reflection call binds to a
                    // DownCast(IntPtr) overload on the subclass.
                    object[] args = new object[]{new IntPtr(val)};
                    ret = variable.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args);
                    // A null result means that subclass declined, and the loop moves on to the
                    // next registered type.
                    if (ret != null)
                        return (LocOpe_GeneratedShape)ret;
                }
            }
            // No registered subclass accepted the pointer, or none is registered, so a plain
            // LocOpe_GeneratedShape wraps it.
            return new LocOpe_GeneratedShape(val);
        }
    }
    /// <summary>
    /// IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
    /// </summary>
    public static unsafe LocOpe_GeneratedShape DownCast(System.IntPtr val) {
        unsafe {
            return DownCast ((global::LocOpe_GeneratedShape*)val.ToPointer());
        }
    }
}
}

namespace NativeHandles {
/// <summary>
/// Same ownership rules as CurveShapeIntersectorNative, applied to a generator instance. A concrete subclass
/// must override DeleteInstance.
/// </summary>
public abstract class GeneratorNative: System.IDisposable, System.ICloneable
{
    [XmlIgnore]
    [Browsable(false)]
    public unsafe IntPtr NativeInstancePtr {
        get {
            IntPtr result = new IntPtr(_NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        set {
            LocOpe_Generator* __value = default(LocOpe_Generator*);
            if (value == IntPtr.Zero) {
                __value = null;
            } else {
                __value = (LocOpe_Generator*)value.ToPointer();
            }
            // The held generator is released, when this wrapper owns it and the new pointer
            // differs, before the replacement is stored.
            if (_DeleteOnFinalize && __value != _NativeInstance) DeleteInstance();
            _NativeInstance = __value;
            GC.KeepAlive(this);
        }
    }
    
    [XmlIgnore]
    protected unsafe LocOpe_Generator* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;
    public enum InitMode {
        Uninitialized,
    }
    /// <summary>
    /// The caller chooses ownership. With false the generator is never deleted through this
    /// wrapper.
    /// </summary>
    public unsafe GeneratorNative(LocOpe_Generator* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }
    public unsafe GeneratorNative(LocOpe_Generator* instance) {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }
    /// <summary>
    /// This runs only when Dispose was skipped. An owning generator wrapper then releases through
    /// DeleteInstance.
    /// </summary>
    ~GeneratorNative() {
        FinalizeNative();
    }
    private void FinalizeNative() {
        ReleaseNative();
    }
    /// <summary>
    /// Deletes only when owning and non-empty, then clears both fields so repeated releases do
    /// nothing.
    /// </summary>
    private unsafe void ReleaseNative() {
        if ((!IsDisposed)) {
            if (_DeleteOnFinalize) {
                DeleteInstance();
            }
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }
    public static unsafe LocOpe_Generator* To(IntPtr intPtr) {
        if ((intPtr == IntPtr.Zero)) {return null;}
        return (LocOpe_Generator*)intPtr.ToPointer();
    }
    /// <summary>
    /// If the wrapper owns a generator and is given a different one, the old one goes through
    /// DeleteInstance before the new pointer is stored. The flag is kept for the new one.
    /// </summary>
    public unsafe void SetInstance(LocOpe_Generator* instance) {
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }
    [XmlIgnore]
    [Browsable(false)]
    public virtual unsafe bool IsDisposed {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            // True for an empty or released wrapper. IsNULL returns the same value.
            return (null == this || (null == _NativeInstance));
        }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool DeleteOnFinalize {
        [return: MarshalAs(UnmanagedType.U1)] get {
            return _DeleteOnFinalize;
        }
        [param: MarshalAs(UnmanagedType.U1)] set {
            _DeleteOnFinalize = value;
        }
    }
    public virtual object Clone() {
        return null;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj) {
        if (object.ReferenceEquals(null, obj)) {
            GC.KeepAlive(this);
            return false;
        }
        // Equal when obj is this runtime type or a subclass of it and holds the same generator
        // address.
        if (GetType().IsInstanceOfType(obj)) {
            GC.KeepAlive(this);
            return (_NativeInstance == ((GeneratorNative)obj)._NativeInstance);
        }
        return false;
    }
    public override unsafe int GetHashCode() {
        // Built from the pointer, so it agrees with Equals. Every empty wrapper hashes to zero.
        return ((int)_NativeInstance);
    }
    [XmlIgnore]
    [Browsable(false)]
    public virtual bool IsNULL {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            return IsDisposed;
        }
    }
    /// <summary>
    /// Base version throws. An owning generator wrapper reaches it through ReleaseNative unless a
    /// subclass replaces it.
    /// </summary>
    protected virtual void DeleteInstance() {
        throw new Exception("必须自己实现销毁内存!");
    }
    [HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // Both branches release the same way, so the disposing flag does not change the outcome.
        if (disposing) {
            ReleaseNative();
        } else {
            ReleaseNative();
        }
    }
    /// <summary>
    /// Releases, then suppresses the finalizer, and keeps this wrapper alive until both steps are
    /// done.
    /// </summary>
    public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
}
