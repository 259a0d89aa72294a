/*
 * Wraps a native assembly item identifier so .NET code can set it from one string or from a list
 * of strings, clear and test it, compare it with another identifier and read back its path. Each
 * method passes NativeInstance and the native pointers of its arguments to a Module1 function. It
 * then calls GC.KeepAlive so the wrapper stays alive for the whole native call.
 */
namespace Occt
{
  unsafe public  partial class XCAFDoc_AssemblyItemId : NativeHandles.AssemblyItemIdOwningHandle
  {
    /// <summary>
    /// IntPtr.Zero maps to a null pointer; any other address is reinterpreted as a typed identifier
    /// pointer.
    /// </summary>
    public new static unsafe global::XCAFDoc_AssemblyItemId* To(global::System.IntPtr instancePtr){
      return instancePtr == global::System.IntPtr.Zero ? null : (global::XCAFDoc_AssemblyItemId*)instancePtr.ToPointer();
      
    }
    /// <summary>
    /// Returns null for a zero address. Otherwise it returns a wrapper whose deleteOnFinalize flag
    /// sets whether finalizing it deletes the native object.
    /// </summary>
    new public static unsafe XCAFDoc_AssemblyItemId Cast(global::System.IntPtr instance,bool deleteOnFinalize){
      if (instance == global::System.IntPtr.Zero){
        return (XCAFDoc_AssemblyItemId)null;
      }
      return new XCAFDoc_AssemblyItemId((global::XCAFDoc_AssemblyItemId *)instance.ToPointer(),deleteOnFinalize);
    }
    new public static unsafe XCAFDoc_AssemblyItemId Cast(global::System.IntPtr instance){
      if (instance == global::System.IntPtr.Zero){
        return (XCAFDoc_AssemblyItemId)null;
      }
      return new XCAFDoc_AssemblyItemId((global::XCAFDoc_AssemblyItemId *)instance.ToPointer());
    }
    
    
    /// <summary>
    /// The clone points at the same native identifier with deleteOnFinalize set to false. Changes
    /// made through either wrapper, such as Nullify, show up in both.
    /// </summary>
    public override unsafe object Clone(){
      return new XCAFDoc_AssemblyItemId(this.NativeInstance,false);
    }

    public unsafe void Init(Occt.TCollection_AsciiString theString){
      global::XCAFDoc_AssemblyItemId* __nativeThis__ = this.NativeInstance;
      global::Occt.TCollection_AsciiString __dereferenced_theString__ = theString;
      // A null string throws NullReferenceException before the native Init runs, so the identifier
      // stays as it was.
      if (object.ReferenceEquals(__dereferenced_theString__,null)){
        throw new global::System.NullReferenceException();
      }
      Module1.Init((__nativeThis__),(__dereferenced_theString__.NativeInstance));
      global::System.GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Overload resolution on the argument type selects the native Init that takes a list path
    /// rather than a single string.
    /// </summary>
    public unsafe void Init(Occt.TColStd_ListOfAsciiString thePath){
      global::XCAFDoc_AssemblyItemId* __nativeThis__ = this.NativeInstance;
      global::Occt.TColStd_ListOfAsciiString __dereferenced_thePath__ = thePath;
      if (object.ReferenceEquals(__dereferenced_thePath__,null)){
        throw new global::System.NullReferenceException();
      }
      Module1.Init((__nativeThis__),(__dereferenced_thePath__.NativeInstance));
      global::System.GC.KeepAlive(this);
    }
    
      
    public unsafe bool IsNull{get{
      bool __result0;
      global::XCAFDoc_AssemblyItemId* __nativeThis__ = this.NativeInstance;
      __result0 = Module1.IsNull((__nativeThis__));
      global::System.GC.KeepAlive(this);
      return __result0;
    }}
    
    public unsafe void Nullify(){
      global::XCAFDoc_AssemblyItemId* __nativeThis__ = this.NativeInstance;
      Module1.Nullify((__nativeThis__));
      global::System.GC.KeepAlive(this);
    }
    
    /// <summary>
    /// A null theOther throws before any native call, as it also does in IsDirectChild and IsEqual.
    /// Otherwise the native result is returned unchanged.
    /// </summary>
    public unsafe bool IsChild(Occt.XCAFDoc_AssemblyItemId theOther){
      bool __result0;
      global::XCAFDoc_AssemblyItemId* __nativeThis__ = this.NativeInstance;
      global::Occt.XCAFDoc_AssemblyItemId __dereferenced_theOther__ = theOther;
      if (object.ReferenceEquals(__dereferenced_theOther__,null)){
        throw new global::System.NullReferenceException();
      }
      __result0 = Module1.IsChild((__nativeThis__),(__dereferenced_theOther__.NativeInstance));
      global::System.GC.KeepAlive(this);
      return __result0;
    }
    
    public unsafe bool IsDirectChild(Occt.XCAFDoc_AssemblyItemId theOther){
      bool __result0;
      global::XCAFDoc_AssemblyItemId* __nativeThis__ = this.NativeInstance;
      global::Occt.XCAFDoc_AssemblyItemId __dereferenced_theOther__ = theOther;
      if (object.ReferenceEquals(__dereferenced_theOther__,null)){
        throw new global::System.NullReferenceException();
      }
      __result0 = Module1.IsDirectChild((__nativeThis__),(__dereferenced_theOther__.NativeInstance));
      global::System.GC.KeepAlive(this);
      return __result0;
    }

    public unsafe bool IsEqual(Occt.XCAFDoc_AssemblyItemId theOther){
      bool __result0;
      global::XCAFDoc_AssemblyItemId* __nativeThis__ = this.NativeInstance;
      global::Occt.XCAFDoc_AssemblyItemId __dereferenced_theOther__ = theOther;
      if (object.ReferenceEquals(__dereferenced_theOther__,null)){
        throw new global::System.NullReferenceException();
      }
      __result0 = Module1.IsEqual((__nativeThis__),(__dereferenced_theOther__.NativeInstance));
      global::System.GC.KeepAlive(this);
      return __result0;
    }
    
    public unsafe Occt.TColStd_ListOfAsciiString Path{get{
      Occt.TColStd_ListOfAsciiString __result0;
      global::XCAFDoc_AssemblyItemId* __nativeThis__ = this.NativeInstance;
      // Wraps the native path pointer with the one-argument constructor, so ownership follows that
      // constructor's default; no copy of the list is made here.
      __result0 = new Occt.TColStd_ListOfAsciiString(Module1.Path((__nativeThis__)));
      global::System.GC.KeepAlive(this);
      return __result0;
    }}
  }
}
