namespace NativeHandles {
  
  /// <summary>
  /// A base class for the native instance destroy and flags.
  /// </summary>
  public abstract class VPointInterClassifierNativeBase : global::System.IDisposable, global::System.ICloneable {
    
    /// <summary>
    /// Represents the NativeInstance.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    protected unsafe global::TopOpeBRep_VPointInterClassifier* _NativeInstance;
    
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
    public unsafe VPointInterClassifierNativeBase(global::TopOpeBRep_VPointInterClassifier* instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
      // The wrapper keeps the raw pointer as given. A null pointer is accepted, and IsDisposed
      // then reports true at once.
      _NativeInstance = instance;
      _DeleteOnFinalize = deleteOnFinalize;
    }
    
    /// <summary>
    /// A constructor with instance!
    /// </summary>
    /// <param name="instance">the given instance!</param>
    public unsafe VPointInterClassifierNativeBase(global::TopOpeBRep_VPointInterClassifier* instance) {
      // Without the flag, the wrapper owns the pointer and frees it on disposal.
      _NativeInstance = instance;
      _DeleteOnFinalize = true;
    }
    
    /// <summary>
    /// A null pointer counts as disposed, so a second call does nothing. Clearing the flag and the
    /// pointer makes release idempotent.
    /// </summary>
    private unsafe void ReleaseInstance() {
      if ((this.IsDisposed == false)) {
        if ((this._DeleteOnFinalize == true)) {
          this.DeleteInstance();
        }
        this._DeleteOnFinalize = false;
        this._NativeInstance = ((global::TopOpeBRep_VPointInterClassifier*)(0));
      }
    }
    
    /// <summary>
    /// set the instance!
    /// </summary>
    /// <param name="instance">the instance!</param>
    public unsafe void SetInstance(global::TopOpeBRep_VPointInterClassifier* instance) {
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
        // KeepAlive stops the wrapper from being collected and finalized while the raw pointer is
        // still being read out.
        global::System.IntPtr __retVal = ((global::System.IntPtr)(_NativeInstance));
        global::System.GC.KeepAlive(this);
        return __retVal;
      }
      set {
        global::TopOpeBRep_VPointInterClassifier* instancePtr;
        if ((value == default(global::System.IntPtr))) {
          instancePtr = ((global::TopOpeBRep_VPointInterClassifier*)(0));
        } else {
          instancePtr = ((global::TopOpeBRep_VPointInterClassifier*)(value.ToPointer()));
        }
        // The setter frees the current object, only when this wrapper owns it and the new
        // pointer differs, before it adopts the new pointer.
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
    public static unsafe global::TopOpeBRep_VPointInterClassifier* To(global::System.IntPtr intPtr) {
      // This duplicates the derived class's To; zero maps to a null pointer.
      return ((intPtr == default(global::System.IntPtr)) ? ((global::TopOpeBRep_VPointInterClassifier*)(0)) : ((global::TopOpeBRep_VPointInterClassifier*)(intPtr.ToPointer())));
    }
    
    /// <summary>
    /// Returns the member.
    /// </summary>
    /// <returns>object value.</returns>
    public virtual object Clone() {
      // The base class cannot copy the native object, so it returns null; derived wrappers
      // override this.
      return null;
    }
    
    /// <summary>
    /// Returns true if this is null.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public virtual bool IsNULL {
      [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        // A null and a disposed wrapper are the same state here: the native pointer is null.
        return this.IsDisposed;
      }
    }
    
    /// <summary>
    /// Returns true if this is disposed.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public virtual unsafe bool IsDisposed {
      [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        // The null check on this never holds inside an instance member; only the pointer test
        // decides the result.
        return ((null == this) 
                    || (((this._NativeInstance == null)) == true));
      }
    }
    
    /// <summary>
    /// Gets the deleteOnFinalized.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DeleteOnFinalize {
      [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        // The flag is readable and writable so ownership can be handed over before another holder
        // frees the object.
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
      // The runtime type test lets a derived instance equal its base type only one way round, so
      // Equals may not be symmetric across types.
      if (this.GetType().IsInstanceOfType(obj)) {
        global::System.GC.KeepAlive(this);
        // Equality is identity of the native object. Two wrappers around the same pointer are
        // equal even if only one owns it.
        return (((this._NativeInstance == ((VPointInterClassifierNativeBase)(obj))._NativeInstance) == true));
      }
      return false;
    }
    
    /// <summary>
    /// Returns the instance in pointer size.
    /// </summary>
    /// <returns>the instance in pointer size.</returns>
    public override unsafe int GetHashCode() {
      // On 64-bit the pointer is truncated to its low 32 bits. That still agrees with Equals,
      // because equal pointers give equal hashes.
      return ((int)(_NativeInstance));
    }
    
    /// <summary>
    /// Destroy the instance, called inner!
    /// </summary>
    protected virtual void DeleteInstance() {
      // Every concrete wrapper must override this. The base version throws if a release ever
      // reaches it.
      throw new global::System.Exception("必须自己实现销毁内存!");
    }
    
    /// <summary>
    /// Releases all resources used by this object.
    /// </summary>
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
      // Both branches release the same way, so explicit disposal and finalizer-style cleanup
      // behave alike.
      if (disposing) {
        this.ReleaseInstance();
      }
      else {
        this.ReleaseInstance();
      }
    }
    
    public void Dispose() {
      this.Dispose(true);
      // SuppressFinalize stops a later finalizer pass from releasing again; KeepAlive keeps this
      // alive until the release is done.
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }

    ~VPointInterClassifierNativeBase() {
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
