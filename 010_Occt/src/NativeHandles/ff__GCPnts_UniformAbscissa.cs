/*
 * Wraps a native GCPnts_UniformAbscissa pointer in a disposable .NET object that records whether
 * it owns the native memory. UniformAbscissaHandleBase holds the pointer and the ownership flag
 * and runs the shared lifecycle: Dispose or the finalizer reaches ReleaseInstance, which calls
 * DeleteInstance only for an owned object and then forgets the pointer. UniformAbscissaHandle
 * supplies the actual release through Module1 calls. Occt.GCPnts_UniformAbscissa adds pointer
 * conversion, Cast factories and a non-owning Clone.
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
public abstract class UniformAbscissaHandleBase: IDisposable, ICloneable  {
    [XmlIgnore]
    protected unsafe GCPnts_UniformAbscissa* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;
    public unsafe UniformAbscissaHandleBase(GCPnts_UniformAbscissa* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }
    /// <summary>
    /// Takes ownership by default, so disposing or finalizing this wrapper frees the native object.
    /// </summary>
    public unsafe UniformAbscissaHandleBase(GCPnts_UniformAbscissa* instance) {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }
    /// <summary>
    /// Runs at most once per pointer. After the first pass the pointer is null and IsDisposed is
    /// true, so a repeated Dispose or a later finalizer skips the body. A non-owning wrapper only
    /// forgets the pointer.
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
    /// then adopts the new pointer with the ownership flag unchanged.
    /// </summary>
    public unsafe void SetInstance(GCPnts_UniformAbscissa* instance) {
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }
    [Browsable(false)]
    [XmlIgnore]
    public unsafe System.IntPtr NativeInstancePtr {
        get {
            // GC.KeepAlive stops this wrapper from being finalized, and its owned object from
            // being freed, before the pointer has been read.
            var result = new System.IntPtr(_NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        // Setting frees the held object before storing the new one, only when this wrapper
        // owns it and the new pointer differs.
        set {
            GCPnts_UniformAbscissa* native;
            // IntPtr.Zero maps to a null pointer, which leaves the wrapper reading as disposed.
            if (value == System.IntPtr.Zero) {
                native = null;
            } else {
                native = (GCPnts_UniformAbscissa*) value.ToPointer();
            }
            if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
            _NativeInstance = native;
            GC.KeepAlive(this);
        }
    }
    /// <summary>
    /// Casts without any type check; IntPtr.Zero gives null.
    /// </summary>
    public static unsafe GCPnts_UniformAbscissa* To(System.IntPtr intPtr) {
        if (intPtr == System.IntPtr.Zero) {
            return null;
        }
        return (GCPnts_UniformAbscissa*) intPtr.ToPointer();
    }

    /// <summary>
    /// The base returns null; subclasses override it to return a wrapper of their own type.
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
            // The pointer test alone decides the result, so a wrapper whose pointer was set to
            // null reads as disposed even if Dispose was never called.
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
        // Equality needs the same native address and an obj of this object's runtime type or a
        // type derived from it. This is not symmetric: a base-typed wrapper equals a derived-typed
        // one over the same pointer, but not the reverse.
        if (GetType().IsInstanceOfType(obj)) {
            GC.KeepAlive(this);
            return _NativeInstance == ((UniformAbscissaHandleBase) obj)._NativeInstance;
        }
        return false;
    }
    public override unsafe int GetHashCode() {
        // The native address is truncated to int, so wrappers that compare equal also hash alike.
        return (int) _NativeInstance;
    }
    /// <summary>
    /// Throws unless a subclass overrides it; ReleaseInstance and SetInstance call it only for an
    /// owned object.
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
        // After an explicit dispose, the finalizer has nothing left to do, so it is suppressed.
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Covers wrappers that were never disposed: an owned native object is freed on the finalizer
    /// thread.
    /// </summary>
    ~UniformAbscissaHandleBase() {
        Dispose(false);
    }
    /// <summary>
    /// Has a single member, Uninitialized, equal to 0.
    /// </summary>
    public enum InitMode: int {
        Uninitialized = 0,
    }
} // end class UniformAbscissaHandleBase
public abstract partial class UniformAbscissaHandle : UniformAbscissaHandleBase {
    /// <summary>
    /// Nulls the pointer itself, so a second call, or a call on an empty wrapper, does nothing.
    /// </summary>
    protected override unsafe void DeleteInstance() {
        GCPnts_UniformAbscissa* instance = _NativeInstance;
        if (instance != null) {
            // Module1.aoko receives the address 16 bytes into the native object before
            // Module1.bpiv receives the object itself, while that address is still inside a block
            // this wrapper holds.
            Module1.aoko((opencascade.FnBase*) ((byte*) instance + 16));
            Module1.bpiv(instance);
            _NativeInstance = null;
        }
    }
} // end class UniformAbscissaHandle
} // end namespace NativeHandles
namespace Occt {
using NativeHandles;
public partial class GCPnts_UniformAbscissa : UniformAbscissaHandle {
    /// <summary>
    /// Hides the base To with the same null-checked cast for the global native type.
    /// </summary>
    public static unsafe new global::GCPnts_UniformAbscissa* To(System.IntPtr instancePtr) {
        if (instancePtr == System.IntPtr.Zero) {
            return null;
        }
        return (global::GCPnts_UniformAbscissa*) instancePtr.ToPointer();
    }
    /// <summary>
    /// IntPtr.Zero yields null rather than an empty wrapper; otherwise the new wrapper's ownership
    /// follows deleteOnFinalize.
    /// </summary>
    public static new unsafe GCPnts_UniformAbscissa Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) {
        GCPnts_UniformAbscissa result;
        if (instance == System.IntPtr.Zero) {
            result = null;
        } else {
            result = new GCPnts_UniformAbscissa((global::GCPnts_UniformAbscissa*) instance.ToPointer(), deleteOnFinalize);
        }
        return result;
    }
    /// <summary>
    /// Same as the overload above but with no ownership flag, so the one-argument constructor
    /// decides ownership.
    /// </summary>
    public static new unsafe GCPnts_UniformAbscissa Cast(System.IntPtr instance) {
        GCPnts_UniformAbscissa result;
        if (instance == System.IntPtr.Zero) {
            result = null;
        } else {
            result = new GCPnts_UniformAbscissa((global::GCPnts_UniformAbscissa*) instance.ToPointer());
        }
        return result;
    }

    /// <summary>
    /// The clone shares the pointer without owning it, so disposing the clone leaves the object
    /// alive. The clone's pointer dangles once the original frees the object.
    /// </summary>
    public override unsafe object Clone() {
        return new GCPnts_UniformAbscissa(NativeInstance, false);
    }

} // end class GCPnts_UniformAbscissa
} // end namespace Occt
