/*
 * Three abstract base classes each wrap a raw pointer to one native object type
 * (IntAna_QuadQuadGeo, IntCurvesFace_Intersector or IntCurvesFace_ShapeIntersector) and tie its
 * lifetime to a .NET object through IDisposable. Each wrapper holds the pointer together with an
 * ownership flag. Dispose, and the finalizer in the first class, go through ReleaseInstance, which
 * calls the virtual DeleteInstance only when the flag is set and then clears both fields, so later
 * calls do nothing. DeleteInstance throws in the base classes, so an owning subclass must override
 * it; OwnedQuadQuadGeoObject does this by handing the pointer to Module1.bpiv. Equality and
 * hashing use the pointer value alone, and GC.KeepAlive calls keep the wrapper reachable until
 * each pointer access has finished.
 */
namespace NativeHandles {
  using System;
  using System.ComponentModel;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using System.Xml.Serialization;
  using Occt;

  public abstract class QuadQuadGeoNativeObject: IDisposable, System.ICloneable {

    /// <summary>
    /// A null pointer is the only thing IsDisposed and IsNULL test, so it marks the wrapper as
    /// released, never set, or pointed at nothing through SetInstance or NativeInstancePtr.
    /// </summary>
    [XmlIgnore()]
    protected unsafe global::IntAna_QuadQuadGeo * _NativeInstance;
    /// <summary>
    /// This is the ownership flag. When it is true, ReleaseInstance, SetInstance and the
    /// NativeInstancePtr setter pass the held pointer to DeleteInstance before they drop it.
    /// </summary>
    [XmlIgnore()]
    protected bool _DeleteOnFinalize;

    public enum InitMode {

      Uninitialized = 0,
    }

    /// <summary>
    /// Passing false makes this wrapper a non-owning view, so disposing it leaves the native object
    /// alone; IntAna_QuadQuadGeo.Clone builds its copies this way.
    /// </summary>
    public unsafe QuadQuadGeoNativeObject(global::IntAna_QuadQuadGeo * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = deleteOnFinalize;
    }

    /// <summary>
    /// This constructor takes ownership, so disposing or finalizing the wrapper will route the
    /// pointer through DeleteInstance.
    /// </summary>
    public unsafe QuadQuadGeoNativeObject(global::IntAna_QuadQuadGeo * instance) {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = true;
    }

    /// <summary>
    /// The IsDisposed guard makes release idempotent. For example, the first Dispose deletes the
    /// object and nulls the pointer, and a second Dispose or the finalizer then sees a null pointer
    /// and skips DeleteInstance. Both fields are cleared even when the flag was false.
    /// </summary>
    private unsafe void ReleaseInstance() {
      if ((this.IsDisposed == false)) {
        if (this._DeleteOnFinalize) {
          this.DeleteInstance();
        }
        this._DeleteOnFinalize = false;
        this._NativeInstance = null;
      }
    }

    /// <summary>
    /// Frees the current object through DeleteInstance only when this wrapper owns it and the new
    /// pointer differs, then adopts the new pointer and keeps the existing ownership flag.
    /// </summary>
    public unsafe void SetInstance(global::IntAna_QuadQuadGeo * instance) {
      if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
      this._NativeInstance = instance;
    }

    [XmlIgnore()]
    [Browsable(false)]
    public unsafe System.IntPtr NativeInstancePtr {
      get {
        // The pointer is copied out before GC.KeepAlive, so the wrapper stays reachable until the
        // read is done.
        IntPtr __ret = ((System.IntPtr)(this._NativeInstance));
        GC.KeepAlive(this);
        return __ret;
      }
      set {
        global::IntAna_QuadQuadGeo * _value;
        // IntPtr.Zero becomes a null pointer, after which IsDisposed reports true and Dispose does
        // nothing.
        if ((value == IntPtr.Zero)) {
          _value = ((global::IntAna_QuadQuadGeo *)(0));
        }
        else {
          _value = ((global::IntAna_QuadQuadGeo *)(value.ToPointer()));
        }
        // As in SetInstance, the old object is freed before the new pointer is stored, only when
        // this wrapper owns it and the new pointer differs.
        if (this._DeleteOnFinalize && _value != this._NativeInstance) this.DeleteInstance();
        this._NativeInstance = _value;
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// This is a pure conversion with no instance involved. It neither changes nor checks any
    /// ownership.
    /// </summary>
    public static unsafe global::IntAna_QuadQuadGeo * To(IntPtr intPtr) {
      if ((intPtr == IntPtr.Zero)) {
        return ((global::IntAna_QuadQuadGeo *)(0));
      }
      return ((global::IntAna_QuadQuadGeo *)(intPtr.ToPointer()));
    }

    /// <summary>
    /// The base returns null; subclasses such as IntAna_QuadQuadGeo override it.
    /// </summary>
    public virtual object Clone() {
      return null;
    }

    [Browsable(false)]
    [XmlIgnore()]
    public virtual bool IsNULL {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        // IsNULL carries no test of its own and simply reports IsDisposed.
        bool __ret = this.IsDisposed;
        return __ret;
      }
    }

    [XmlIgnore()]
    [Browsable(false)]
    public virtual unsafe bool IsDisposed {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        // The result is true whenever the pointer is null, whether from construction with null,
        // from ReleaseInstance, or from assigning a zero pointer.
        int __ret;
        if (((this == null) 
                    || (this._NativeInstance == null))) {
          __ret = 1;
        }
        else {
          __ret = 0;
        }
        GC.KeepAlive(this);
        return (__ret != 0);
      }
    }

    [XmlIgnore()]
    [Browsable(false)]
    public bool DeleteOnFinalize {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        bool __ret = this._DeleteOnFinalize;
        return __ret;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set {
        this._DeleteOnFinalize = value;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj) {
      if (object.ReferenceEquals(null, obj)) {
        GC.KeepAlive(this);
        return false;
      }
      // A match requires obj to be of this wrapper's runtime type or a type derived from it. Two
      // such wrappers are equal exactly when they hold the same pointer, whatever their ownership
      // flags.
      if (this.GetType().IsInstanceOfType(obj)) {
        GC.KeepAlive(this);
        return ((byte)((this._NativeInstance == ((QuadQuadGeoNativeObject)(obj))._NativeInstance) ? 1 : 0) != 0);
      }
      return false;
    }

    public override unsafe int GetHashCode() {
      // The hash is the pointer cast to int, so wrappers that Equals calls equal always hash
      // alike.
      return ((int)(this._NativeInstance));
    }

    protected virtual void DeleteInstance() {
      // Any owning wrapper whose class does not override this method throws here when disposed or
      // finalized.
      throw new System.Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptionsAttribute()]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      this.ReleaseInstance();
    }

    public void Dispose() {
      // Finalization is suppressed only after release has run, so the native object is not
      // released a second time by the finalizer.
      this.Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    ~QuadQuadGeoNativeObject() {
      // An owning wrapper that was never disposed still releases its object when the garbage
      // collector finalizes it.
      this.Dispose(false);
    }
  }
}

namespace NativeHandles {
  using Occt;
  using System.Runtime.InteropServices;
  using System;

  public abstract partial class OwnedQuadQuadGeoObject: NativeHandles.QuadQuadGeoNativeObject {

    /// <summary>
    /// The pointer is passed to Module1.bpiv only when it is non-null, and the field is nulled
    /// right after. A repeated call therefore never hands bpiv the same pointer twice.
    /// </summary>
    protected override unsafe void DeleteInstance() {
      global::IntAna_QuadQuadGeo * __instance = this._NativeInstance;
      if (!(__instance == (null) )) {
        Module1.bpiv(__instance);
        this._NativeInstance = ((global::IntAna_QuadQuadGeo *)(0));
      }
    }
  }
}

namespace NativeHandles {
  using System;
  using System.ComponentModel;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using System.Xml.Serialization;
  using Occt;

  /// <summary>
  /// Same ownership pattern as QuadQuadGeoNativeObject, applied to IntCurvesFace_Intersector pointers.
  /// </summary>
  public abstract class IntersectorBase: IDisposable, System.ICloneable {

    [XmlIgnore()]
    protected unsafe global::IntCurvesFace_Intersector * _NativeInstance;
    [XmlIgnore()]
    protected bool _DeleteOnFinalize;

    public enum InitMode {

      Uninitialized = 0,
    }

    public unsafe IntersectorBase(global::IntCurvesFace_Intersector * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = deleteOnFinalize;
    }

    public unsafe IntersectorBase(global::IntCurvesFace_Intersector * instance) {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = true;
    }

    /// <summary>
    /// This follows the same guarded, run-once sequence as QuadQuadGeoNativeObject.ReleaseInstance,
    /// applied to intersector pointers.
    /// </summary>
    private unsafe void ReleaseInstance() {
      if ((this.IsDisposed == false)) {
        if (this._DeleteOnFinalize) {
          this.DeleteInstance();
        }
        this._DeleteOnFinalize = false;
        this._NativeInstance = null;
      }
    }

    public unsafe void SetInstance(global::IntCurvesFace_Intersector * instance) {
      // Frees the held intersector before adopting the new pointer, only when this wrapper
      // owns it and the new pointer differs.
      if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
      this._NativeInstance = instance;
    }

    [Browsable(false)]
    [XmlIgnore()]
    public unsafe System.IntPtr NativeInstancePtr {
      get {
        IntPtr __ret = ((System.IntPtr)(this._NativeInstance));
        GC.KeepAlive(this);
        return __ret;
      }
      set {
        global::IntCurvesFace_Intersector * _value;
        if ((value == IntPtr.Zero)) {
          _value = ((global::IntCurvesFace_Intersector *)(0));
        }
        else {
          _value = ((global::IntCurvesFace_Intersector *)(value.ToPointer()));
        }
        // The ownership check and then the store run in this order, so the previous owned
        // intersector is handed to DeleteInstance before it is lost.
        if (this._DeleteOnFinalize && _value != this._NativeInstance) this.DeleteInstance();
        this._NativeInstance = _value;
        GC.KeepAlive(this);
      }
    }

    public static unsafe global::IntCurvesFace_Intersector * To(IntPtr intPtr) {
      if ((intPtr == IntPtr.Zero)) {
        return ((global::IntCurvesFace_Intersector *)(0));
      }
      return ((global::IntCurvesFace_Intersector *)(intPtr.ToPointer()));
    }

    public virtual object Clone() {
      return null;
    }

    [Browsable(false)]
    [XmlIgnore()]
    public virtual bool IsNULL {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        bool __ret = this.IsDisposed;
        return __ret;
      }
    }

    [XmlIgnore()]
    [Browsable(false)]
    public virtual unsafe bool IsDisposed {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        int __ret;
        if (((this == null) 
                    || (this._NativeInstance == null))) {
          __ret = 1;
        }
        else {
          __ret = 0;
        }
        GC.KeepAlive(this);
        return (__ret != 0);
      }
    }

    [Browsable(false)]
    [XmlIgnore()]
    public bool DeleteOnFinalize {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        bool __ret = this._DeleteOnFinalize;
        return __ret;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set {
        this._DeleteOnFinalize = value;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj) {
      if (object.ReferenceEquals(null, obj)) {
        GC.KeepAlive(this);
        return false;
      }
      if (this.GetType().IsInstanceOfType(obj)) {
        GC.KeepAlive(this);
        return ((byte)((this._NativeInstance == ((IntersectorBase)(obj))._NativeInstance) ? 1 : 0) != 0);
      }
      return false;
    }

    public override unsafe int GetHashCode() {
      return ((int)(this._NativeInstance));
    }

    /// <summary>
    /// As in the other base classes, owning subclasses must override this method, or disposal
    /// throws.
    /// </summary>
    protected virtual void DeleteInstance() {
      throw new System.Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptionsAttribute()]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      this.ReleaseInstance();
    }

    /// <summary>
    /// This class declares no finalizer of its own, so an owned intersector is released through
    /// this method or through a subclass.
    /// </summary>
    public void Dispose() {
      this.Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}

namespace NativeHandles {
  using System;
  using System.ComponentModel;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;
  using System.Xml.Serialization;
  using Occt;

  /// <summary>
  /// Same ownership pattern as QuadQuadGeoNativeObject, applied to IntCurvesFace_ShapeIntersector pointers.
  /// </summary>
  public abstract class ShapeIntersectorBase: IDisposable, System.ICloneable {

    [XmlIgnore()]
    protected unsafe global::IntCurvesFace_ShapeIntersector * _NativeInstance;
    [XmlIgnore()]
    protected bool _DeleteOnFinalize;

    public enum InitMode {

      Uninitialized = 0,
    }

    public unsafe ShapeIntersectorBase(global::IntCurvesFace_ShapeIntersector * instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = deleteOnFinalize;
    }

    public unsafe ShapeIntersectorBase(global::IntCurvesFace_ShapeIntersector * instance) {
      this._NativeInstance = instance;
      this._DeleteOnFinalize = true;
    }

    /// <summary>
    /// The same guarded sequence applies here: delete only if owned, then clear the flag and the
    /// pointer so repeat calls do nothing.
    /// </summary>
    private unsafe void ReleaseInstance() {
      if ((this.IsDisposed == false)) {
        if (this._DeleteOnFinalize) {
          this.DeleteInstance();
        }
        this._DeleteOnFinalize = false;
        this._NativeInstance = null;
      }
    }

    public unsafe void SetInstance(global::IntCurvesFace_ShapeIntersector * instance) {
      // Frees the held shape intersector before adopting the new pointer, only
      // when this wrapper owns it and the new pointer differs.
      if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
      this._NativeInstance = instance;
    }

    [Browsable(false)]
    [XmlIgnore()]
    public unsafe System.IntPtr NativeInstancePtr {
      get {
        IntPtr __ret = ((System.IntPtr)(this._NativeInstance));
        GC.KeepAlive(this);
        return __ret;
      }
      set {
        global::IntCurvesFace_ShapeIntersector * _value;
        if ((value == IntPtr.Zero)) {
          _value = ((global::IntCurvesFace_ShapeIntersector *)(0));
        }
        else {
          _value = ((global::IntCurvesFace_ShapeIntersector *)(value.ToPointer()));
        }
        // The previous owned object is passed to DeleteInstance before the new pointer replaces
        // it, unless the two pointers are equal.
        if (this._DeleteOnFinalize && _value != this._NativeInstance) this.DeleteInstance();
        this._NativeInstance = _value;
        GC.KeepAlive(this);
      }
    }

    public static unsafe global::IntCurvesFace_ShapeIntersector * To(IntPtr intPtr) {
      if ((intPtr == IntPtr.Zero)) {
        return ((global::IntCurvesFace_ShapeIntersector *)(0));
      }
      return ((global::IntCurvesFace_ShapeIntersector *)(intPtr.ToPointer()));
    }

    public virtual object Clone() {
      return null;
    }

    [Browsable(false)]
    [XmlIgnore()]
    public virtual bool IsNULL {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        bool __ret = this.IsDisposed;
        return __ret;
      }
    }

    [XmlIgnore()]
    [Browsable(false)]
    public virtual unsafe bool IsDisposed {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        int __ret;
        if (((this == null) 
                    || (this._NativeInstance == null))) {
          __ret = 1;
        }
        else {
          __ret = 0;
        }
        GC.KeepAlive(this);
        return (__ret != 0);
      }
    }

    [Browsable(false)]
    [XmlIgnore()]
    public bool DeleteOnFinalize {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        bool __ret = this._DeleteOnFinalize;
        return __ret;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set {
        this._DeleteOnFinalize = value;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj) {
      if (object.ReferenceEquals(null, obj)) {
        GC.KeepAlive(this);
        return false;
      }
      if (this.GetType().IsInstanceOfType(obj)) {
        GC.KeepAlive(this);
        return ((byte)((this._NativeInstance == ((ShapeIntersectorBase)(obj))._NativeInstance) ? 1 : 0) != 0);
      }
      return false;
    }

    public override unsafe int GetHashCode() {
      return ((int)(this._NativeInstance));
    }

    protected virtual void DeleteInstance() {
      throw new System.Exception("必须自己实现销毁内存!");
    }

    [HandleProcessCorruptedStateExceptionsAttribute()]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      this.ReleaseInstance();
    }

    /// <summary>
    /// This class also declares no finalizer, so release depends on this call or on a subclass.
    /// </summary>
    public void Dispose() {
      this.Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
