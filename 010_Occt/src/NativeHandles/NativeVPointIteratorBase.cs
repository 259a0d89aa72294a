namespace NativeHandles {
  
  /// <summary>
  /// A base class for the native instance destroy and flags.
  /// </summary>
  public abstract class NativeVPointIteratorBase : global::System.IDisposable, global::System.ICloneable {
    
    /// <summary>
    /// Represents the NativeInstance.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    protected unsafe global::TopOpeBRep_VPointInterIterator* _NativeInstance;
    
    /// <summary>
    /// Represents the flag.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    protected bool _DeleteOnFinalize;
    
    /// <summary>
    /// A constructor with instance!
    /// </summary>
    /// <param name="instance">the given instance!</param>
    /// <param name="deleteOnFinalize">the deleteOnFinalize.</param>
    public unsafe NativeVPointIteratorBase(global::TopOpeBRep_VPointInterIterator* instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
      // The wrapper keeps the raw pointer as given. A null pointer is accepted, and IsDisposed
      // then reports true.
      _NativeInstance = instance;
      _DeleteOnFinalize = deleteOnFinalize;
    }
    
    /// <summary>
    /// A constructor with instance!
    /// </summary>
    /// <param name="instance">the given instance!</param>
    public unsafe NativeVPointIteratorBase(global::TopOpeBRep_VPointInterIterator* instance) {
      // Without the flag, the wrapper owns the pointer and frees it on disposal.
      _NativeInstance = instance;
      _DeleteOnFinalize = true;
    }
    
    /// <summary>
    /// A null pointer counts as disposed, so a second call does nothing; clearing both fields makes
    /// release idempotent.
    /// </summary>
    private unsafe void ReleaseInstance() {
      if ((this.IsDisposed == false)) {
        if ((this._DeleteOnFinalize == true)) {
          this.DeleteInstance();
        }
        this._DeleteOnFinalize = false;
        this._NativeInstance = ((global::TopOpeBRep_VPointInterIterator*)(0));
      }
    }
    
    /// <summary>
    /// set the instance!
    /// </summary>
    /// <param name="instance">the instance!</param>
    public unsafe void SetInstance(global::TopOpeBRep_VPointInterIterator* instance) {
      // The old object is freed only when this wrapper owns it and the new pointer differs.
      if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
      this._NativeInstance = instance;
    }
    
    /// <summary>
    /// Get the instancePtr!
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public unsafe global::System.IntPtr NativeInstancePtr {
      get {
        // KeepAlive stops the wrapper from being finalized while the raw pointer is being read.
        global::System.IntPtr __retVal = ((global::System.IntPtr)(_NativeInstance));
        global::System.GC.KeepAlive(this);
        return __retVal;
      }
      set {
        global::TopOpeBRep_VPointInterIterator* instancePtr;
        if ((value == default(global::System.IntPtr))) {
          instancePtr = ((global::TopOpeBRep_VPointInterIterator*)(0));
        } else {
          instancePtr = ((global::TopOpeBRep_VPointInterIterator*)(value.ToPointer()));
        }
        // The current object is freed, only when this wrapper owns it and the new pointer
        // differs, before the new pointer is adopted.
        if (this._DeleteOnFinalize && instancePtr != this._NativeInstance) this.DeleteInstance();
        this._NativeInstance = instancePtr;
        global::System.GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// get the origin pointer.
    /// </summary>
    /// <param name="intPtr">the instance pointer!</param>
    /// <returns>if intPtr equals System.IntPtr.Zero,return 0,else return new NativeInstance(intPtr);</returns>
    public static unsafe global::TopOpeBRep_VPointInterIterator* To(global::System.IntPtr intPtr) {
      // Zero maps to a null pointer; other values are reinterpreted without a check.
      return ((intPtr == default(global::System.IntPtr)) ? ((global::TopOpeBRep_VPointInterIterator*)(0)) : ((global::TopOpeBRep_VPointInterIterator*)(intPtr.ToPointer())));
    }
    
    /// <summary>
    /// Returns the member.
    /// </summary>
    /// <returns>object value.</returns>
    public virtual object Clone() {
      // The base cannot copy the native object; derived wrappers override this.
      return null;
    }
    
    /// <summary>
    /// Returns true if this is null.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public virtual bool IsNULL {
      [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        // A null and a disposed wrapper are the same state here: the pointer is null.
        return this.IsDisposed;
      }
    }
    
    /// <summary>
    /// Returns true if this is disposed.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public virtual unsafe bool IsDisposed {
      [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        // The null check on this never holds inside an instance member; only the pointer test
        // matters.
        return ((null == this) 
                    || (((this._NativeInstance == null)) == true));
      }
    }
    
    /// <summary>
    /// Gets the deleteOnFinalized.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public bool DeleteOnFinalize {
      [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        // The flag is writable so ownership can be handed to another holder before disposal.
        return this._DeleteOnFinalize;
      }
      [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      set {
        this._DeleteOnFinalize = value;
      }
    }
    
    /// <summary>
    /// Returns true when both handles are of same type and references the same object.
    /// </summary>
    /// <param name="obj">the given object!</param>
    /// <returns>true when both handles are of same type and references the same object.</returns>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public override unsafe bool Equals(object obj) {
      if (object.ReferenceEquals(null, obj)) {
        global::System.GC.KeepAlive(this);
        return false;
      }
      // The runtime type test lets a derived instance equal its base type only one way round.
      if (this.GetType().IsInstanceOfType(obj)) {
        global::System.GC.KeepAlive(this);
        // Equality is native identity; the ownership flag plays no part.
        return (((this._NativeInstance == ((NativeVPointIteratorBase)(obj))._NativeInstance) == true));
      }
      return false;
    }
    
    /// <summary>
    /// Returns the instance in pointer size.
    /// </summary>
    /// <returns>the instance in pointer size.</returns>
    public override unsafe int GetHashCode() {
      // On 64-bit the pointer is truncated to 32 bits, which still agrees with Equals.
      return ((int)(_NativeInstance));
    }
    
    /// <summary>
    /// Destroy the instance, called inner!
    /// </summary>
    protected virtual void DeleteInstance() {
      // Concrete wrappers must override this; the base version throws if a release reaches it.
      throw new global::System.Exception("必须自己实现销毁内存!");
    }
    
    /// <summary>
    /// Releases all resources used by this object.
    /// </summary>
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
      // Both branches release alike, so explicit disposal and finalizer cleanup behave the same.
      if (disposing) {
        this.ReleaseInstance();
      }
      else {
        this.ReleaseInstance();
      }
    }
    
    public void Dispose() {
      this.Dispose(true);
      // SuppressFinalize prevents a second release pass; KeepAlive keeps this alive until the
      // release is done.
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }

    ~NativeVPointIteratorBase() {
      this.Dispose(false);
    }
    
    /// <summary>
    /// Represents a InitMode type.
    /// </summary>
    public enum InitMode {
      
      /// <summary>
      /// Represents the member.
      /// </summary>
      Uninitialized,
    }
  }
}
