/*
 * Pairs a managed wrapper base for native TNaming_UsedShapes pointers with the
 * Occt.TNaming_UsedShapes class, which builds wrappers from raw addresses. The base tracks one
 * pointer and an ownership flag. Finalization, Dispose and pointer replacement call DeleteInstance
 * only for owned pointers and then clear the fields. The base DeleteInstance throws, so the Occt
 * class derives through UsedShapesDeleter. Cast turns an IntPtr into a wrapper, owning by default
 * or with an explicit flag, and returns null for IntPtr.Zero instead of a disposed wrapper. Clone
 * builds a second wrapper over NativeInstance with the ownership flag false.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace NativeHandles {
  public abstract class UsedShapesObjectBase : global::System.IDisposable, global::System.ICloneable {
    /// <summary>
    /// Null marks the wrapper as disposed for IsDisposed and IsNULL.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    protected unsafe global::TNaming_UsedShapes * _NativeInstance;

    /// <summary>
    /// Decides whether ReleaseInstance and the pointer setters call DeleteInstance on the held
    /// pointer.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    protected global::System.Boolean _DeleteOnFinalize;

    public unsafe UsedShapesObjectBase(global::TNaming_UsedShapes * instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean deleteOnFinalize) {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// Assumes ownership; a borrowed pointer needs the overload that takes false.
    /// </summary>
    public unsafe UsedShapesObjectBase(global::TNaming_UsedShapes * instance) {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = true;
    }

    ~ UsedShapesObjectBase() {
      this.FinalizeInstance();
    }

    private void FinalizeInstance() {
      this.ReleaseInstance();
    }

    private unsafe void ReleaseInstance() {
      // A disposed wrapper has nothing to release, so the finalizer after Dispose, or a repeated
      // Dispose, does nothing.
      if (!this.IsDisposed) {
        if (this._DeleteOnFinalize) {
          // Runs before the field is cleared, because DeleteInstance works on the current
          // _NativeInstance.
          this.DeleteInstance();
        }
        this._DeleteOnFinalize = false;
        this._NativeInstance = null;
      }
    }

    /// <summary>
    /// DeleteInstance runs before the field is overwritten, only when this wrapper owns it and
    /// the new pointer differs.
    /// </summary>
    public unsafe void SetInstance(global::TNaming_UsedShapes * instance) {
      // Without the inequality test, storing the address already held would delete that object and
      // then keep a pointer to the deleted memory.
      if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
      this._NativeInstance = instance;
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public unsafe global::System.IntPtr NativeInstancePtr {
      get {
        // Gives IntPtr.Zero when disposed; KeepAlive keeps the wrapper reachable until the address
        // has been read.
        global::System.IntPtr intPtr = new global::System.IntPtr((void *) this._NativeInstance);
        global::System.IntPtr result = intPtr;
        global::System.GC.KeepAlive(this);
        return result;
      }
      // The new pointer is converted before an owned, different old one is deleted. IntPtr.Zero
      // stores null, which leaves the wrapper disposed.
      set {
        global::TNaming_UsedShapes * _NativeInstance;
        global::System.IntPtr intPtr = value;
        if (intPtr == global::System.IntPtr.Zero) {
          _NativeInstance = null;
        }
        else {
          _NativeInstance = (global::TNaming_UsedShapes *) intPtr.ToPointer();
        }
        if (this._DeleteOnFinalize && _NativeInstance != this._NativeInstance) this.DeleteInstance();
        this._NativeInstance = _NativeInstance;
        global::System.GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Converts without constructing a wrapper; IntPtr.Zero becomes null.
    /// </summary>
    public static unsafe global::TNaming_UsedShapes * To(global::System.IntPtr intPtr) {
      if (intPtr == global::System.IntPtr.Zero) {
        return null;
      }
      return (global::TNaming_UsedShapes *) intPtr.ToPointer();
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

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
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
      // Accepts obj of this runtime type or a subclass and compares addresses only; the ownership
      // flag plays no part.
      if (this.GetType().IsInstanceOfType(obj)) {
        global::System.GC.KeepAlive(this);
        return this._NativeInstance == ((global::NativeHandles.UsedShapesObjectBase) obj)._NativeInstance;
      }
      return false;
    }

    public override unsafe global::System.Int32 GetHashCode() {
      // Derived from the address, so it stays consistent with Equals.
      return (global::System.Int32) this._NativeInstance;
    }

    protected virtual void DeleteInstance() {
      // Reached from ReleaseInstance and both setters for owned pointers; without an override,
      // disposing an owning wrapper throws.
      throw new global::System.Exception("必须自己实现销毁内存!");
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing) {
      // disposing is ignored, so Dispose and the finalizer behave alike.
      this.ReleaseInstance();
    }

    public void Dispose() {
      this.Dispose(true);
      // The release has already happened, so the finalizer is skipped.
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }

    public enum InitMode {
      Uninitialized = 0
    }
  }
}

namespace Occt {
  public partial class TNaming_UsedShapes : global::NativeHandles.UsedShapesDeleter {
    /// <summary>
    /// Repeats the base To for this native type, mapping IntPtr.Zero to null.
    /// </summary>
    public static unsafe global::TNaming_UsedShapes * To(global::System.IntPtr instancePtr) {
      if (instancePtr == global::System.IntPtr.Zero) {
        return null;
      }
      return (global::TNaming_UsedShapes *) instancePtr.ToPointer();
    }

    /// <summary>
    /// Returns null instead of a wrapper when instance is IntPtr.Zero, so callers must null-check
    /// the result; for any other address, the flag decides whether the wrapper owns it.
    /// </summary>
    public static unsafe global::Occt.TNaming_UsedShapes Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean deleteOnFinalize) {
      if (instance == global::System.IntPtr.Zero) {
        return null;
      }
      return new global::Occt.TNaming_UsedShapes((global::TNaming_UsedShapes *) instance.ToPointer(), deleteOnFinalize);
    }

    /// <summary>
    /// Uses the same zero check, but wraps the address through the one-argument constructor, with
    /// no ownership flag.
    /// </summary>
    public static unsafe global::Occt.TNaming_UsedShapes Cast(global::System.IntPtr instance) {
      if (instance == global::System.IntPtr.Zero) {
        return null;
      }
      return new global::Occt.TNaming_UsedShapes((global::TNaming_UsedShapes *) instance.ToPointer());
    }

    public override unsafe global::System.Object Clone() {
      // Passes false, so the copy is not set to delete the native object on release; the original
      // keeps whatever ownership it had.
      return new global::Occt.TNaming_UsedShapes(this.NativeInstance, false);
    }
  }
}
