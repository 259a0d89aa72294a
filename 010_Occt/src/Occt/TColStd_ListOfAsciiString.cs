/*
 * Wraps a native list of ASCII strings so .NET code can read its size and its ends, add items at
 * either end, reverse it in place and enumerate it. Every member works through NativeInstance, the
 * pointer to the native list, and either calls into Module1 or reads the list's memory directly.
 * After each native access, GC.KeepAlive keeps the wrapper from being finalized while the pointer
 * is still in use. First, Last and the enumerator return new wrappers over addresses taken from
 * the native side; no copies are made here. Enumeration runs through the nested enumerator, which
 * holds its own native iterator that Reset and Dispose free.
 */
namespace Occt
{
  unsafe public sealed partial class TColStd_ListOfAsciiString : global::Occt.NCollection_BaseList, global::Occt.INCollection_List<Occt.TCollection_AsciiString>
  {
    /// <summary>
    /// Turns a raw address into a typed list pointer, giving null for IntPtr.Zero instead of a
    /// pointer to address zero.
    /// </summary>
    public new static unsafe global::NativeList* ToNativePointer(global::System.IntPtr instancePtr){
      return instancePtr == global::System.IntPtr.Zero ? null : (global::NativeList*)instancePtr.ToPointer();
      
    }
    /// <summary>
    /// Returns null for a zero address. Otherwise it returns a wrapper whose deleteOnFinalize flag
    /// decides whether finalizing it deletes the native list.
    /// </summary>
    new public static unsafe TColStd_ListOfAsciiString Cast(global::System.IntPtr instance,bool deleteOnFinalize){
      if (instance == global::System.IntPtr.Zero){
        return (TColStd_ListOfAsciiString)null;
      }
      return new TColStd_ListOfAsciiString((global::NativeList *)instance.ToPointer(),deleteOnFinalize);
    }
    /// <summary>
    /// Uses the same null rule, but leaves ownership to the default of the one-argument
    /// constructor.
    /// </summary>
    new public static unsafe TColStd_ListOfAsciiString Cast(global::System.IntPtr instance){
      if (instance == global::System.IntPtr.Zero){
        return (TColStd_ListOfAsciiString)null;
      }
      return new TColStd_ListOfAsciiString((global::NativeList *)instance.ToPointer());
    }
    
    
    /// <summary>
    /// The copy shares the same native list and passes false for deleteOnFinalize, so finalizing
    /// the copy never deletes the list the original still uses.
    /// </summary>
    public sealed override unsafe object Clone(){
      return new TColStd_ListOfAsciiString(this.NativeInstance,false);
    }
    
    /// <summary>
    /// Reads the int at byte offset 16 of the native list instead of calling native code, so this
    /// depends on the native layout keeping that field there.
    /// </summary>
    public unsafe int Size{get{
      int __result0 = *(int*)((byte*)this.NativeInstance + 16); //int
      global::System.GC.KeepAlive(this);
      return __result0;
    }}
    
    public unsafe Occt.TCollection_AsciiString First{get{
      Occt.TCollection_AsciiString __result0;
      global::NativeList* __nativeThis__ = this.NativeInstance;
      // Wraps the address that the native First returns, passing false as the second constructor
      // argument; the item is not copied.
      __result0 = new Occt.TCollection_AsciiString((global::TCollection_AsciiString*)Module1.First((__nativeThis__)), false);
      global::System.GC.KeepAlive(this);
      return __result0;
    }}
    
    public unsafe Occt.TCollection_AsciiString Last{get{
      Occt.TCollection_AsciiString __result0;
      global::NativeList* __nativeThis__ = this.NativeInstance;
      // Works like First, but takes the address from the native Last.
      __result0 = new Occt.TCollection_AsciiString((global::TCollection_AsciiString*)Module1.Last((__nativeThis__)), false);
      global::System.GC.KeepAlive(this);
      return __result0;
    }}
    
    public unsafe void Append(Occt.TCollection_AsciiString theItem){
      global::NativeList* __nativeThis__ = this.NativeInstance;
      global::Occt.TCollection_AsciiString __dereferenced_theItem__ = theItem;
      // A null item throws NullReferenceException before the native list is touched, so nothing is
      // appended.
      if (object.ReferenceEquals(__dereferenced_theItem__,null)){
        throw new global::System.NullReferenceException();
      }
      Module1.Append((__nativeThis__),(__dereferenced_theItem__.NativeInstance));
      global::System.GC.KeepAlive(this);
    }
    
    public unsafe void Prepend(Occt.TCollection_AsciiString theItem){
      global::NativeList* __nativeThis__ = this.NativeInstance;
      global::Occt.TCollection_AsciiString __dereferenced_theItem__ = theItem;
      // Follows the same null rule as Append; a valid item goes to the front instead.
      if (object.ReferenceEquals(__dereferenced_theItem__,null)){
        throw new global::System.NullReferenceException();
      }
      Module1.Prepend((__nativeThis__),(__dereferenced_theItem__.NativeInstance));
      global::System.GC.KeepAlive(this);
    }

    public unsafe void Reverse(){
      // The list pointer is cast to its base-list type, because the native Reverse takes a base
      // list.
      Module1.Reverse((global::NCollection_BaseList*)this.NativeInstance);
      global::System.GC.KeepAlive(this);
    }

    /// <summary>
    /// The enumerator keeps a raw pointer to the native list and a reference to this list, so
    /// this list outlives the enumeration.
    /// </summary>
    public unsafe global::System.Collections.Generic.IEnumerator<Occt.TCollection_AsciiString> GetEnumerator(){
      global::NativeList *_mixinVector = this.NativeInstance;
      return new global::Occt.TColStd_ListOfAsciiString.TColStd_ListOfAsciiStringEnum(_mixinVector) { _owner = this };
    }

    /// <summary>
    /// Non-generic enumeration is routed here to the generic GetEnumerator, so both paths yield the
    /// same enumerator type.
    /// </summary>
    public global::System.Collections.IEnumerator GetEnumerator1(){
      return this.GetEnumerator();
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator(){
      return this.GetEnumerator1();
    }
    public partial class TColStd_ListOfAsciiStringEnum: global::System.Collections.Generic.IEnumerator<Occt.TCollection_AsciiString>
    {
      /// <summary>
      /// Pointer to the native list being walked, copied once when the enumerator is created.
      /// </summary>
      private unsafe global::NativeList *_mixinVector;
      /// <summary>
      /// Native iterator; it starts as null and is set back to null whenever it is freed.
      /// </summary>
      private unsafe global::NativeAsciiStringListIterator* _iterator;
      internal object _owner;
      private int position;
      public unsafe TColStd_ListOfAsciiStringEnum(global::NativeList *mixinVector){
        this._mixinVector = mixinVector;
        this._iterator = null;
        this.position = -1;
      }
      /// <summary>
      /// Frees the native iterator, if there is one, passing a size of 8 to Module1.@delete, then
      /// clears the field so later use starts with no iterator.
      /// </summary>
      public virtual unsafe void Reset(){
        global::NativeAsciiStringListIterator* deleteMe = this._iterator;
        if (deleteMe != null)
        {
          Module1.@delete(deleteMe,(uint)(8));
        }
        this._iterator = null;
      }

      public virtual unsafe Occt.TCollection_AsciiString Current{get{
        // Reads an int from the start of the iterator block and adds 4 to get the item address,
        // then wraps it without copying. This needs a live _iterator, which Reset and Dispose
        // clear.
        Occt.TCollection_AsciiString __result0 = new Occt.TCollection_AsciiString((global::TCollection_AsciiString*)(*(int*)this._iterator + 4), false);
        global::System.GC.KeepAlive(this);
        return __result0;
      }}

      unsafe object global::System.Collections.IEnumerator.Current{get{
        // The non-generic Current builds its wrapper the same way as the typed Current.
        Occt.TCollection_AsciiString __result0 = new Occt.TCollection_AsciiString((global::TCollection_AsciiString*)(*(int*)this._iterator + 4), false);
        global::System.GC.KeepAlive(this);
        return __result0;
      }}

      /// <summary>
      /// The iterator pointer is cleared after the free, so a second Dispose or a later Reset
      /// frees nothing.
      /// </summary>
      private unsafe void DisposeNative(){
        global::NativeAsciiStringListIterator* deletePtr = this._iterator;
        if (deletePtr != null) Module1.@delete(deletePtr,(uint)(8));
        this._iterator = null;
        
        global::System.GC.KeepAlive(this);
      }
      /// <summary>
      /// Native cleanup runs only when disposing is true; a call with false frees nothing.
      /// </summary>
      protected virtual void Dispose(bool disposing){
        if (disposing)
        {
          this.DisposeNative();
        }
      }

      /// <summary>
      /// Frees the iterator through Dispose(true), then suppresses finalization for this
      /// enumerator.
      /// </summary>
      public void Dispose()
      {
        Dispose(true);
        System.GC.SuppressFinalize(this);
        global::System.GC.KeepAlive(this);
      }
    }
    
    
  }
}
