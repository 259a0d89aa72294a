/*
 * Holds a raw pointer to a native XCAFDoc_AssemblyItemId and a flag telling whether the wrapper
 * owns it; derived classes supply the actual freeing in DeleteInstance. Dispose and the finalizer
 * both end in ReleaseInstance, which frees an owned object and nulls the pointer so later calls do
 * nothing. SetInstance and the NativeInstancePtr setter swap pointers, freeing an owned old one
 * first, and equality follows the address.
 */
namespace NativeHandles
{
  public abstract unsafe class NativeAssemblyItemIdObject : global::System.IDisposable, global::System.ICloneable
  {
    [global::System.Xml.Serialization.XmlIgnore]
    protected global::XCAFDoc_AssemblyItemId* _NativeInstance;
    [global::System.Xml.Serialization.XmlIgnore]
    protected bool _DeleteOnFinalize;

    public NativeAssemblyItemIdObject(global::XCAFDoc_AssemblyItemId* instance, bool deleteOnFinalize){
      _NativeInstance = instance;
      _DeleteOnFinalize = deleteOnFinalize;
    }

    public NativeAssemblyItemIdObject(global::XCAFDoc_AssemblyItemId* instance){
      _NativeInstance = instance;
      _DeleteOnFinalize = true;
    }

    ~NativeAssemblyItemIdObject(){
      // Dispose(bool) ignores its argument, so an owned object that was never disposed explicitly
      // is still freed here.
      Dispose(false);
    }

    private void ReleaseInstance(){
      // After the first release the pointer is null, so repeated Dispose or finalizer calls skip
      // deletion.
      if (!IsDisposed){
        if (_DeleteOnFinalize){
          DeleteInstance();
        }
        _DeleteOnFinalize = false;
        _NativeInstance = null;
      }
    }

    /// <summary>
    /// The old instance is deleted only when this wrapper owns it and the new pointer differs.
    /// </summary>
    public void SetInstance(global::XCAFDoc_AssemblyItemId* instance){
      // A pointer not owned is just dropped, and the flag carries over: an owning wrapper handed a
      // borrowed pointer will later delete it.
      if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
      _NativeInstance = instance;
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public global::System.IntPtr NativeInstancePtr{
      get{
        global::System.IntPtr result = new global::System.IntPtr((void*)_NativeInstance);
        // KeepAlive stops the finalizer from freeing the native object before the address has been
        // read.
        global::System.GC.KeepAlive(this);
        return result;
      }
      // Setting a zero handle deletes the current instance, when this handle owns it, and leaves
      // the wrapper disposed.
      set{
        global::XCAFDoc_AssemblyItemId* instance = value == global::System.IntPtr.Zero ? null : (global::XCAFDoc_AssemblyItemId*)value.ToPointer();
        if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
        _NativeInstance = instance;
        global::System.GC.KeepAlive(this);
      }
    }

    public static global::XCAFDoc_AssemblyItemId* To(global::System.IntPtr intPtr){
      return intPtr == global::System.IntPtr.Zero ? null : (global::XCAFDoc_AssemblyItemId*)intPtr.ToPointer();
    }

    public virtual object Clone(){
      return null;
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public virtual bool IsNULL{
      get{
        return IsDisposed;
      }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public virtual bool IsDisposed{
      get{
        return _NativeInstance == null;
      }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool DeleteOnFinalize{
      get{
        return _DeleteOnFinalize;
      }
      set{
        _DeleteOnFinalize = value;
      }
    }

    public override bool Equals(object obj){
      if (object.ReferenceEquals(null, obj)){
        global::System.GC.KeepAlive(this);
        return false;
      }
      // The test uses this object's runtime type, so a derived-type wrapper can equal a base-type
      // one but not the reverse.
      if (GetType().IsInstanceOfType(obj)){
        global::System.GC.KeepAlive(this);
        return _NativeInstance == ((NativeAssemblyItemIdObject)obj)._NativeInstance;
      }
      return false;
    }

    public override int GetHashCode(){
      return (int)_NativeInstance;
    }

    protected virtual void DeleteInstance(){
      // Owning wrappers whose class lacks an override throw here on release or replacement.
      throw new global::System.Exception("必须自己实现销毁内存!");
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing){
      ReleaseInstance();
    }

    public void Dispose(){
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }

    public enum InitMode : int {
      Uninitialized = 0,
    }
  }
}
