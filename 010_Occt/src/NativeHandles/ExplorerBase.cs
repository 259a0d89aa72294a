/*
 * Wraps a raw native TopExp_Explorer pointer in a disposable managed object that records whether
 * it owns that pointer. The finalizer and Dispose both go through ReleaseInstance, which calls
 * DeleteInstance only when the ownership flag is set and then clears both the pointer and the
 * flag, so later releases do nothing. SetInstance and the NativeInstancePtr setter swap the
 * pointer, deleting an owned old one first. The base DeleteInstance throws, so ExplorerDeleter
 * supplies the real teardown: it calls two native functions and nulls the field. Equality and
 * hashing go by pointer identity, not by native contents.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace NativeHandles {
  public abstract class ExplorerBase : global::System.IDisposable, global::System.ICloneable {
    /// <summary>
    /// Null means disposed: IsDisposed, IsNULL and ReleaseInstance all test this field against
    /// null.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    protected unsafe global::TopExp_Explorer * _NativeInstance;

    /// <summary>
    /// Ownership flag; when true, releasing or replacing the pointer runs DeleteInstance on it
    /// first.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    protected global::System.Boolean _DeleteOnFinalize;

    public unsafe ExplorerBase(global::TopExp_Explorer * instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean deleteOnFinalize) {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// Ownership defaults to true, so releasing this wrapper deletes the pointer; use the
    /// two-argument overload with false for a pointer the wrapper must not delete.
    /// </summary>
    public unsafe ExplorerBase(global::TopExp_Explorer * instance) {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = true;
    }

    /// <summary>
    /// Runs only when Dispose was not called, because Dispose suppresses finalization.
    /// </summary>
    ~ ExplorerBase() {
      this.FinalizeInstance();
    }

    private void FinalizeInstance() {
      this.ReleaseInstance();
    }

    private unsafe void ReleaseInstance() {
      if (!this.IsDisposed) {
        // DeleteInstance must run while _NativeInstance still holds the pointer, because the
        // override reads that field; clearing the field first would leave it nothing to delete.
        if (this._DeleteOnFinalize) {
          this.DeleteInstance();
        }
        // Clearing both fields makes a second call (the finalizer after Dispose, or Dispose twice)
        // fail the IsDisposed check and do nothing.
        this._DeleteOnFinalize = false;
        this._NativeInstance = null;
      }
    }

    /// <summary>
    /// The old pointer is deleted before the new one is stored, only when this wrapper owns it and
    /// the new pointer differs.
    /// </summary>
    public unsafe void SetInstance(global::TopExp_Explorer * instance) {
      if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
      this._NativeInstance = instance;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public unsafe global::System.IntPtr NativeInstancePtr {
      get {
        // A null pointer yields IntPtr.Zero. KeepAlive holds the wrapper until the read finishes,
        // so a finalizer cannot release the pointer mid-read.
        global::System.IntPtr intPtr = new global::System.IntPtr((void *) this._NativeInstance);
        global::System.IntPtr result = intPtr;
        global::System.GC.KeepAlive(this);
        return result;
      }
      // Conversion happens before an owned, different old instance is deleted. Zero leaves the
      // wrapper disposed.
      set {
        global::TopExp_Explorer * _NativeInstance;
        global::System.IntPtr intPtr = value;
        if (intPtr == global::System.IntPtr.Zero) {
          _NativeInstance = null;
        }
        else {
          _NativeInstance = (global::TopExp_Explorer *) intPtr.ToPointer();
        }
        if (this._DeleteOnFinalize && _NativeInstance != this._NativeInstance) this.DeleteInstance();
        this._NativeInstance = _NativeInstance;
        global::System.GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Does the same conversion as the setter without touching any wrapper; IntPtr.Zero maps to
    /// null.
    /// </summary>
    public static unsafe global::TopExp_Explorer * To(global::System.IntPtr intPtr) {
      if (intPtr == global::System.IntPtr.Zero) {
        return null;
      }
      return (global::TopExp_Explorer *) intPtr.ToPointer();
    }

    public virtual global::System.Object Clone() {
      return null;
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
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

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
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
      // Matches when obj is this wrapper's runtime type or a subclass of it; two matching wrappers
      // are equal exactly when they hold the same address, whatever their ownership.
      if (this.GetType().IsInstanceOfType(obj)) {
        global::System.GC.KeepAlive(this);
        return this._NativeInstance == ((global::NativeHandles.ExplorerBase) obj)._NativeInstance;
      }
      return false;
    }

    public override unsafe global::System.Int32 GetHashCode() {
      // The address converted to Int32, so wrappers that are equal under Equals share a hash code.
      return (global::System.Int32) this._NativeInstance;
    }

    /// <summary>
    /// ReleaseInstance and both pointer setters call this whenever the wrapper owns its pointer, so
    /// any owning subclass must override it or releasing throws.
    /// </summary>
    protected virtual void DeleteInstance() {
      throw new global::System.Exception("必须自己实现销毁内存!");
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing) {
      // The disposing flag is not consulted; explicit disposal and finalization release the same
      // way.
      this.ReleaseInstance();
    }

    public void Dispose() {
      this.Dispose(true);
      // After an explicit release the finalizer has nothing left to do, so it is suppressed.
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }

    public enum InitMode {
      Uninitialized = 0
    }
  }

  public abstract partial class ExplorerDeleter : global::NativeHandles.ExplorerBase {
    protected override unsafe void DeleteInstance() {
      // Destroys the native explorer through TopExpExplorerDestroy, then passes the same address
      // to bpiv; a null field makes the call do nothing.
      global::TopExp_Explorer * _NativeInstance = this._NativeInstance;
      if (_NativeInstance != null) {
        global::TopExp_Explorer * tPtr = _NativeInstance;
        global::Module1.TopExpExplorerDestroy(tPtr);
        global::Module1.bpiv((void *) tPtr);
        // Once the field is nulled, IsDisposed reports true even before ReleaseInstance or
        // SetInstance stores its own value.
        this._NativeInstance = null;
      }
    }
  }
}
