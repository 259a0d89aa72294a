/*
 * Gives a native GCPnts_UniformDeflection pointer a .NET wrapper that tracks ownership and frees
 * the native object at most once. UniformDeflectionHandleBase stores the pointer and flag and
 * routes Dispose and the finalizer through ReleaseInstance to DeleteInstance.
 * UniformDeflectionHandle performs the release with a single Module1 call.
 * Occt.GCPnts_UniformDeflection adds the typed To, the Cast factories and a Clone that borrows
 * rather than owns the pointer.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;


namespace NativeHandles {
public abstract class UniformDeflectionHandleBase: IDisposable, ICloneable  {
    [XmlIgnore]
    protected unsafe GCPnts_UniformDeflection* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;
    public unsafe UniformDeflectionHandleBase(GCPnts_UniformDeflection* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }
    /// <summary>
    /// This one-argument form makes the wrapper the owner.
    /// </summary>
    public unsafe UniformDeflectionHandleBase(GCPnts_UniformDeflection* instance) {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }
    /// <summary>
    /// Frees only owned objects, then clears both fields, so IsDisposed turns true and any later
    /// call is a no-op.
    /// </summary>
    private unsafe void ReleaseInstance() {
        if (!IsDisposed) {
            if (_DeleteOnFinalize) {
                DeleteInstance();
            }
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }
    }
    /// <summary>
    /// Frees the current native object only when this wrapper owns it and the new pointer differs,
    /// then adopts the new pointer.
    /// </summary>
    public unsafe void SetInstance(GCPnts_UniformDeflection* instance) {
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }
    [XmlIgnore]
    [Browsable(false)]
    public unsafe System.IntPtr NativeInstancePtr {
        get {
            // The KeepAlive call keeps the finalizer from freeing an owned object while the
            // address is being taken.
            var result = new System.IntPtr(_NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        // Setting frees the held object before storing the new one, only when this wrapper
        // owns it and the new pointer differs.
        set {
            GCPnts_UniformDeflection* native;
            // A zero IntPtr becomes a null pointer; the wrapper then reads as disposed.
            if (value == System.IntPtr.Zero) {
                native = null;
            } else {
                native = (GCPnts_UniformDeflection*) value.ToPointer();
            }
            if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
            _NativeInstance = native;
            GC.KeepAlive(this);
        }
    }
    /// <summary>
    /// Unchecked cast; IntPtr.Zero gives null.
    /// </summary>
    public static unsafe GCPnts_UniformDeflection* To(System.IntPtr intPtr) {
        if (intPtr == System.IntPtr.Zero) {
            return null;
        }
        return (GCPnts_UniformDeflection*) intPtr.ToPointer();
    }

    /// <summary>
    /// Returns null here; derived classes return their own wrapper type.
    /// </summary>
    public virtual object Clone() {
        return null;
    }
    [Browsable(false)]
    [XmlIgnore]
    public virtual bool IsNULL {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            return IsDisposed;
        }
    }
    [Browsable(false)]
    [XmlIgnore]
    public virtual unsafe bool IsDisposed {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            // Only the stored pointer decides the result.
            return null == this || _NativeInstance == null;
        }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool DeleteOnFinalize {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            return _DeleteOnFinalize;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set {
            _DeleteOnFinalize = value;
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(System.Object obj) {
        if (System.Object.ReferenceEquals(null, obj)) {
            GC.KeepAlive(this);
            return false;
        }
        // Requires the same address and an obj of this runtime type or a subtype, so comparing in
        // the opposite direction can give a different answer.
        if (GetType().IsInstanceOfType(obj)) {
            GC.KeepAlive(this);
            return _NativeInstance == ((UniformDeflectionHandleBase) obj)._NativeInstance;
        }
        return false;
    }
    public override unsafe int GetHashCode() {
        // Truncated native address, consistent with the pointer comparison in Equals.
        return (int) _NativeInstance;
    }
    /// <summary>
    /// Throws unless overridden; only the ownership-guarded paths call it.
    /// </summary>
    protected virtual void DeleteInstance() {
        throw new Exception("必须自己实现销毁内存!");
    }
    [HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) {
        ReleaseInstance();
    }
    public void Dispose() {
        Dispose(true);
        // Dispose has already released the object, so the finalizer is skipped.
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Frees an owned object when a wrapper is collected without having been disposed.
    /// </summary>
    ~UniformDeflectionHandleBase() {
        Dispose(false);
    }
    /// <summary>
    /// Only one member: Uninitialized = 0.
    /// </summary>
    public enum InitMode: int {
        Uninitialized = 0,
    }
} // end class UniformDeflectionHandleBase
public abstract partial class UniformDeflectionHandle : UniformDeflectionHandleBase {
    /// <summary>
    /// Clears the pointer after freeing it, so repeat calls and empty wrappers fall through.
    /// </summary>
    protected override unsafe void DeleteInstance() {
        GCPnts_UniformDeflection* instance = _NativeInstance;
        if (instance != null) {
            // Hands the whole native object to Module1.bboh along with the constant 1u.
            Module1.bboh(instance, 1u);
            _NativeInstance = null;
        }
    }
} // end class UniformDeflectionHandle
} // end namespace NativeHandles
namespace Occt {
using NativeHandles;
public partial class GCPnts_UniformDeflection : UniformDeflectionHandle {
    /// <summary>
    /// Same null-checked cast as the base To, typed for the global native class.
    /// </summary>
    public static unsafe new global::GCPnts_UniformDeflection* To(System.IntPtr instancePtr) {
        if (instancePtr == System.IntPtr.Zero) {
            return null;
        }
        return (global::GCPnts_UniformDeflection*) instancePtr.ToPointer();
    }
    /// <summary>
    /// A zero pointer gives null; any other pointer gets a wrapper whose ownership is set by
    /// deleteOnFinalize.
    /// </summary>
    public static new unsafe GCPnts_UniformDeflection Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) {
        GCPnts_UniformDeflection result;
        if (instance == System.IntPtr.Zero) {
            result = null;
        } else {
            result = new GCPnts_UniformDeflection((global::GCPnts_UniformDeflection*) instance.ToPointer(), deleteOnFinalize);
        }
        return result;
    }
    /// <summary>
    /// No ownership flag here; the single-argument constructor sets it.
    /// </summary>
    public static new unsafe GCPnts_UniformDeflection Cast(System.IntPtr instance) {
        GCPnts_UniformDeflection result;
        if (instance == System.IntPtr.Zero) {
            result = null;
        } else {
            result = new GCPnts_UniformDeflection((global::GCPnts_UniformDeflection*) instance.ToPointer());
        }
        return result;
    }

    /// <summary>
    /// Borrows the pointer with ownership off, so only the original frees the object, and the clone
    /// must not be used after that.
    /// </summary>
    public override unsafe object Clone() {
        return new GCPnts_UniformDeflection(NativeInstance, false);
    }

} // end class GCPnts_UniformDeflection
} // end namespace Occt
