/*
 * Wraps a native GC_Root pointer with ownership tracking and exposes the status word it carries.
 * GCRootHandleBase holds the pointer and flag and drives release through ReleaseInstance.
 * GCRootHandle frees the object with Module1.bpiv. Occt.GC_Root adds the Cast factories and a
 * non-owning Clone, plus IsDone and Status. IsDone and Status both read the first 32-bit integer
 * of the native object, which the GC_Make* wrappers inherit.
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
public abstract class GCRootHandleBase: IDisposable, ICloneable  {
    [XmlIgnore]
    protected unsafe GC_Root* _NativeInstance;
    [XmlIgnore]
    protected bool _DeleteOnFinalize;
    public unsafe GCRootHandleBase(GC_Root* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) {
        _NativeInstance = instance;
        _DeleteOnFinalize = deleteOnFinalize;
    }
    /// <summary>
    /// Defaults to owning the native object.
    /// </summary>
    public unsafe GCRootHandleBase(GC_Root* instance) {
        _NativeInstance = instance;
        _DeleteOnFinalize = true;
    }
    /// <summary>
    /// Frees an owned object once, then clears the pointer and flag so further Dispose or finalizer
    /// calls skip.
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
    public unsafe void SetInstance(GC_Root* instance) {
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
    }
    [Browsable(false)]
    [XmlIgnore]
    public unsafe System.IntPtr NativeInstancePtr {
        get {
            // KeepAlive keeps the wrapper from being finalized before the address is read.
            var result = new System.IntPtr(_NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
        // Setting frees the held object before storing the new one, only when this wrapper
        // owns it and the new pointer differs.
        set {
            GC_Root* native;
            // Zero becomes null, putting the wrapper into the disposed state.
            if (value == System.IntPtr.Zero) {
                native = null;
            } else {
                native = (GC_Root*) value.ToPointer();
            }
            if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
            _NativeInstance = native;
            GC.KeepAlive(this);
        }
    }
    /// <summary>
    /// No type check; IntPtr.Zero gives null.
    /// </summary>
    public static unsafe GC_Root* To(System.IntPtr intPtr) {
        if (intPtr == System.IntPtr.Zero) {
            return null;
        }
        return (GC_Root*) intPtr.ToPointer();
    }

    /// <summary>
    /// Null in the base; subclasses return their own type.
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
    [XmlIgnore]
    [Browsable(false)]
    public virtual unsafe bool IsDisposed {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            // The result depends only on whether the stored pointer is null.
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
        // Same address plus obj being this runtime type or derived from it. Example: a GC_Root
        // wrapper and a GC_MakeCircle wrapper over one pointer give a.Equals(b) true, but
        // b.Equals(a) false.
        if (GetType().IsInstanceOfType(obj)) {
            GC.KeepAlive(this);
            return _NativeInstance == ((GCRootHandleBase) obj)._NativeInstance;
        }
        return false;
    }
    public override unsafe int GetHashCode() {
        // Address truncated to int, matching Equals on the pointer.
        return (int) _NativeInstance;
    }
    /// <summary>
    /// Throws unless overridden; called only for owned objects.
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
        // Skips the finalizer once the object has been released.
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Releases an owned object for wrappers collected without Dispose.
    /// </summary>
    ~GCRootHandleBase() {
        Dispose(false);
    }
    /// <summary>
    /// Single member Uninitialized = 0.
    /// </summary>
    public enum InitMode: int {
        Uninitialized = 0,
    }
} // end class GCRootHandleBase
public abstract partial class GCRootHandle : GCRootHandleBase {
    /// <summary>
    /// Frees through Module1.bpiv and clears the pointer; it does nothing when the pointer is
    /// already null.
    /// </summary>
    protected override unsafe void DeleteInstance() {
        GC_Root* instance = _NativeInstance;
        if (instance != null) {
            Module1.bpiv(instance);
            _NativeInstance = null;
        }
    }
} // end class GCRootHandle
} // end namespace NativeHandles
namespace Occt {
using NativeHandles;
public partial class GC_Root : GCRootHandle {
    public static unsafe new global::GC_Root* To(System.IntPtr instancePtr) {
        if (instancePtr == System.IntPtr.Zero) {
            return null;
        }
        return (global::GC_Root*) instancePtr.ToPointer();
    }
    /// <summary>
    /// IntPtr.Zero gives null; otherwise ownership comes from deleteOnFinalize.
    /// </summary>
    public static new unsafe GC_Root Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) {
        GC_Root result;
        if (instance == System.IntPtr.Zero) {
            result = null;
        } else {
            result = new GC_Root((global::GC_Root*) instance.ToPointer(), deleteOnFinalize);
        }
        return result;
    }
    /// <summary>
    /// Leaves ownership to the one-argument constructor.
    /// </summary>
    public static new unsafe GC_Root Cast(System.IntPtr instance) {
        GC_Root result;
        if (instance == System.IntPtr.Zero) {
            result = null;
        } else {
            result = new GC_Root((global::GC_Root*) instance.ToPointer());
        }
        return result;
    }

    /// <summary>
    /// The clone shares the pointer without owning it, so it becomes invalid once the original
    /// releases the object.
    /// </summary>
    public override unsafe object Clone() {
        return new GC_Root(NativeInstance, false);
    }

    public unsafe bool IsDone {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            // True exactly when the first integer of the native object is 0, the same value Status
            // reports as its underlying number.
            bool result = (int)(* (int*) NativeInstance) == 0;
            GC.KeepAlive(this);
            return result;
        }
    }
    public unsafe gce_ErrorType Status {
        get {
            // Casts that same first integer to gce_ErrorType with no range check.
            var result = (gce_ErrorType)(* (int*) NativeInstance);
            GC.KeepAlive(this);
            return result;
        }
    }
} // end class GC_Root
} // end namespace Occt
