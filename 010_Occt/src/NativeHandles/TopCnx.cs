/*
 * Wraps native TopCnx_EdgeFaceTransition objects and exposes their operations to managed code. The
 * base holds the pointer and an ownership flag, and routes finalization, Dispose and pointer
 * replacement through DeleteInstance for owned pointers before clearing the fields.
 * EdgeFaceTransitionDeleter supplies that deletion by passing the address to bpiv. The Occt class
 * converts IntPtr values into wrappers. Its Reset, AddInterference and property getters convert
 * gp_Dir arguments with _ToCPP and hand them, with the native pointer, to Module1 functions. Each
 * then calls GC.KeepAlive, so the wrapper cannot be finalized while the native call runs.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace NativeHandles {
  public abstract class EdgeFaceTransitionBase : global::System.IDisposable, global::System.ICloneable {
    /// <summary>
    /// Null means disposed, as tested by IsDisposed and ReleaseInstance.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    protected unsafe global::TopCnx_EdgeFaceTransition * _NativeInstance;

    /// <summary>
    /// When true, releasing or replacing the pointer passes it to DeleteInstance first.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    protected global::System.Boolean _DeleteOnFinalize;

    public unsafe EdgeFaceTransitionBase(global::TopCnx_EdgeFaceTransition * instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean deleteOnFinalize) {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// Ownership defaults to true here.
    /// </summary>
    public unsafe EdgeFaceTransitionBase(global::TopCnx_EdgeFaceTransition * instance) {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = true;
    }

    /// <summary>
    /// Runs only if Dispose never suppressed finalization, and releases an owned pointer the same
    /// way Dispose does.
    /// </summary>
    ~ EdgeFaceTransitionBase() {
      this.FinalizeInstance();
    }

    private void FinalizeInstance() {
      this.ReleaseInstance();
    }

    private unsafe void ReleaseInstance() {
      // The guard keeps a second release from calling DeleteInstance on a pointer that has already
      // been cleared.
      if (!this.IsDisposed) {
        if (this._DeleteOnFinalize) {
          this.DeleteInstance();
        }
        // Because the flag is cleared too, a later SetInstance on this wrapper neither deletes nor
        // owns the new pointer unless DeleteOnFinalize is set again.
        this._DeleteOnFinalize = false;
        this._NativeInstance = null;
      }
    }

    /// <summary>
    /// The current pointer goes through DeleteInstance before it is replaced, only when this
    /// wrapper owns it and the new pointer differs.
    /// </summary>
    public unsafe void SetInstance(global::TopCnx_EdgeFaceTransition * instance) {
      // With a null instance this releases an owned pointer and leaves the wrapper disposed, but
      // the flag stays set, so a pointer stored later is treated as owned.
      if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
      this._NativeInstance = instance;
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public unsafe global::System.IntPtr NativeInstancePtr {
      get {
        // Exposes the address as IntPtr, or Zero when disposed, and keeps the wrapper alive until
        // it has been read.
        global::System.IntPtr intPtr = new global::System.IntPtr((void *) this._NativeInstance);
        global::System.IntPtr result = intPtr;
        global::System.GC.KeepAlive(this);
        return result;
      }
      // The incoming value is converted first and the old instance is deleted afterwards, when
      // this wrapper owns it and the new pointer differs. Zero leaves the wrapper disposed.
      set {
        global::TopCnx_EdgeFaceTransition * _NativeInstance;
        global::System.IntPtr intPtr = value;
        if (intPtr == global::System.IntPtr.Zero) {
          _NativeInstance = null;
        }
        else {
          _NativeInstance = (global::TopCnx_EdgeFaceTransition *) intPtr.ToPointer();
        }
        if (this._DeleteOnFinalize && _NativeInstance != this._NativeInstance) this.DeleteInstance();
        this._NativeInstance = _NativeInstance;
        global::System.GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// A static conversion only; no wrapper and no ownership are involved.
    /// </summary>
    public static unsafe global::TopCnx_EdgeFaceTransition * To(global::System.IntPtr intPtr) {
      if (intPtr == global::System.IntPtr.Zero) {
        return null;
      }
      return (global::TopCnx_EdgeFaceTransition *) intPtr.ToPointer();
    }

    public virtual global::System.Object Clone() {
      return null;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public virtual global::System.Boolean IsNULL {
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        return this.IsDisposed;
      }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public virtual unsafe global::System.Boolean IsDisposed {
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        return (this == null || this._NativeInstance == null);
      }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public global::System.Boolean DeleteOnFinalize {
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        return this._DeleteOnFinalize;
      }
      [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      set {
        this._DeleteOnFinalize = value;
      }
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public override unsafe global::System.Boolean Equals(global::System.Object obj) {
      if ((object) null == obj) {
        global::System.GC.KeepAlive(this);
        return false;
      }
      // The runtime-type test admits subclasses of the receiver's type; equality then means the
      // same native address.
      if (this.GetType().IsInstanceOfType(obj)) {
        global::System.GC.KeepAlive(this);
        return this._NativeInstance == ((global::NativeHandles.EdgeFaceTransitionBase) obj)._NativeInstance;
      }
      return false;
    }

    public override unsafe global::System.Int32 GetHashCode() {
      // Built from the address, so wrappers that Equals matches hash alike.
      return (global::System.Int32) this._NativeInstance;
    }

    protected virtual void DeleteInstance() {
      // Owning subclasses must override this; the base throws whenever ReleaseInstance or a setter
      // tries to delete an owned pointer.
      throw new global::System.Exception("必须自己实现销毁内存!");
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing) {
      // disposing is unused, so Dispose and the finalizer share one release path.
      this.ReleaseInstance();
    }

    public void Dispose() {
      this.Dispose(true);
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }

    public enum InitMode {
      Uninitialized = 0
    }
  }

  public abstract partial class EdgeFaceTransitionDeleter : global::NativeHandles.EdgeFaceTransitionBase {
    protected override unsafe void DeleteInstance() {
      // Unlike the explorer wrapper, no separate destroy call comes before bpiv; nulling the field
      // makes IsDisposed true at once.
      global::TopCnx_EdgeFaceTransition * _NativeInstance = this._NativeInstance;
      if (_NativeInstance != null) {
        global::Module1.bpiv((void *) _NativeInstance);
        this._NativeInstance = null;
      }
    }
  }
}

namespace Occt {
  public partial class TopCnx_EdgeFaceTransition : global::NativeHandles.EdgeFaceTransitionDeleter {
    public static unsafe global::TopCnx_EdgeFaceTransition * To(global::System.IntPtr instancePtr) {
      if (instancePtr == global::System.IntPtr.Zero) {
        return null;
      }
      return (global::TopCnx_EdgeFaceTransition *) instancePtr.ToPointer();
    }

    public static unsafe global::Occt.TopCnx_EdgeFaceTransition Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean deleteOnFinalize) {
      // IntPtr.Zero yields null, not a wrapper; any other value is wrapped with the given
      // ownership.
      if (instance == global::System.IntPtr.Zero) {
        return null;
      }
      return new global::Occt.TopCnx_EdgeFaceTransition((global::TopCnx_EdgeFaceTransition *) instance.ToPointer(), deleteOnFinalize);
    }

    public static unsafe global::Occt.TopCnx_EdgeFaceTransition Cast(global::System.IntPtr instance) {
      // Zero still gives null; other addresses go to the one-argument constructor.
      if (instance == global::System.IntPtr.Zero) {
        return null;
      }
      return new global::Occt.TopCnx_EdgeFaceTransition((global::TopCnx_EdgeFaceTransition *) instance.ToPointer());
    }

    public override unsafe global::System.Object Clone() {
      // The clone is built with false, so it is not set to delete the native object when released.
      return new global::Occt.TopCnx_EdgeFaceTransition(this.NativeInstance, false);
    }

    public unsafe void Reset(global::Occt.gp_Dir Tgt) {
      // The direction is converted to a native gp_Dir pointer by _ToCPP and passed with the
      // wrapper's pointer. KeepAlive afterwards holds the wrapper until the native call returns,
      // so finalization cannot delete the object during that call.
      global::TopCnx_EdgeFaceTransition * nativeInstance = this.NativeInstance;
      global::gp_Dir * _Tgt = global::Module1._ToCPP(Tgt);
      global::Module1.EdgeFaceTransitionReset(nativeInstance, _Tgt);
      global::System.GC.KeepAlive(this);
    }

    public unsafe void Reset(global::Occt.gp_Dir Tgt, global::Occt.gp_Dir Norm, global::System.Double Curv) {
      global::TopCnx_EdgeFaceTransition * nativeInstance = this.NativeInstance;
      // Norm is converted before Tgt, but the native call takes them as Tgt then Norm, followed by
      // Curv unchanged.
      global::gp_Dir * _Norm = global::Module1._ToCPP(Norm);
      global::gp_Dir * _Tgt = global::Module1._ToCPP(Tgt);
      global::Module1.EdgeFaceTransitionReset(nativeInstance, _Tgt, _Norm, Curv);
      global::System.GC.KeepAlive(this);
    }

    public unsafe void AddInterference(global::System.Double Tole, global::Occt.gp_Dir Tang, global::Occt.gp_Dir Norm, global::System.Double Curv, global::Occt.TopAbs_Orientation Or, global::Occt.TopAbs_Orientation Tr, global::Occt.TopAbs_Orientation BTr) {
      global::TopCnx_EdgeFaceTransition * nativeInstance = this.NativeInstance;
      global::gp_Dir * _Norm = global::Module1._ToCPP(Norm);
      global::gp_Dir * _Tang = global::Module1._ToCPP(Tang);
      // The three orientation arguments are cast by value between the managed and native
      // TopAbs_Orientation enums, so the two enums must keep matching numeric values; Tole and
      // Curv pass through unchanged.
      global::Module1.EdgeFaceTransitionAddInterference(nativeInstance, Tole, _Tang, _Norm, Curv, (global::TopAbs_Orientation) Or, (global::TopAbs_Orientation) Tr, (global::TopAbs_Orientation) BTr);
      global::System.GC.KeepAlive(this);
    }

    public unsafe global::Occt.TopAbs_Orientation Transition {
      get {
        // Reads the native result and converts it to the managed enum by numeric value; KeepAlive
        // keeps the wrapper alive across the native read.
        global::TopAbs_Orientation retVal = global::Module1.EdgeFaceTransitionGetTransition(this.NativeInstance);
        global::System.GC.KeepAlive(this);
        return (global::Occt.TopAbs_Orientation) retVal;
      }
    }

    public unsafe global::Occt.TopAbs_Orientation BoundaryTransition {
      get {
        // Follows the same pattern as Transition, but calls the boundary getter.
        global::TopAbs_Orientation retVal = global::Module1.EdgeFaceTransitionGetBoundaryTransition(this.NativeInstance);
        global::System.GC.KeepAlive(this);
        return (global::Occt.TopAbs_Orientation) retVal;
      }
    }
  }
}
