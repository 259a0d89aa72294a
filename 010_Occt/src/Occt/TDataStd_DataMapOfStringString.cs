/*
 * Wraps a native map from extended strings to extended strings, and is the only map here that
 * exposes Bind. Each call reads the native map pointer and null-checks its managed arguments. It
 * then passes their native pointers to a Module1 function and keeps the wrapper alive with
 * GC.KeepAlive until the call returns. Find and the indexer getter return wrappers that point at
 * the string held in the map without owning it. The setter passes the value to
 * ExtendedString_Assign together with that stored string.
 */
namespace Occt
{
  using System;
  using System.Runtime.InteropServices;
  using System.Xml.Serialization;

  public sealed unsafe partial class TDataStd_DataMapOfStringString : NCollection_BaseMap, INCollection_DataMap<TCollection_ExtendedString, TCollection_ExtendedString>
  {
    public static new StringKeyMapZ* ToNative(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero) return null;
      return (StringKeyMapZ*)instancePtr.ToPointer();
    }

    public static new TDataStd_DataMapOfStringString Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] Boolean deleteOnFinalize)
    {
      // The deleteOnFinalize flag decides whether finalizing the wrapper frees the native map; a
      // zero pointer gives null.
      return instance == IntPtr.Zero ? null : new TDataStd_DataMapOfStringString((StringKeyMapZ*)instance.ToPointer(), deleteOnFinalize);
    }

    public static new TDataStd_DataMapOfStringString Cast(IntPtr instance)
    {
      return instance == IntPtr.Zero ? null : new TDataStd_DataMapOfStringString((StringKeyMapZ*)instance.ToPointer());
    }

    /// <summary>
    /// The copy shares the same native pointer, so both wrappers refer to one map; disposing this
    /// wrapper frees it for the clone. The clone does not own it.
    /// </summary>
    public override object Clone()
    {
      return new TDataStd_DataMapOfStringString(NativeInstance, false);
    }

    public void ReSize([MarshalAs(UnmanagedType.I4)] Int32 N)
    {
      StringKeyMapZ* _this = NativeInstance;
      Module1.DataMapOfStringString_ReSize(_this, N);
      GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public Boolean Bind(TCollection_ExtendedString theKey, TCollection_ExtendedString theItem)
    {
      StringKeyMapZ* _this = NativeInstance;
      // theItem is checked before theKey, so when both are null the exception comes from the item
      // check.
      if (ReferenceEquals(theItem, null)) throw new NullReferenceException();
      global::TCollection_ExtendedString* theItem_ = theItem.NativeInstance;
      if (ReferenceEquals(theKey, null)) throw new NullReferenceException();
      global::TCollection_ExtendedString* theKey_ = theKey.NativeInstance;
      // The native Bind result is returned unchanged.
      bool _result = Module1.DataMapOfStringString_Bind(_this, theKey_, theItem_);
      GC.KeepAlive(this);
      return _result;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public Boolean UnBind(TCollection_ExtendedString theKey)
    {
      StringKeyMapZ* _this = NativeInstance;
      if (ReferenceEquals(theKey, null)) throw new NullReferenceException();
      global::TCollection_ExtendedString* theKey_ = theKey.NativeInstance;
      bool _result = Module1.DataMapOfStringString_UnBind(_this, theKey_);
      GC.KeepAlive(this);
      return _result;
    }

    public TCollection_ExtendedString Find(TCollection_ExtendedString theKey)
    {
      StringKeyMapZ* _this = NativeInstance;
      if (ReferenceEquals(theKey, null)) throw new NullReferenceException();
      global::TCollection_ExtendedString* theKey_ = theKey.NativeInstance;
      // The false flag means the returned wrapper never frees the native string; it points into
      // storage held by the map and is meaningful only while that entry exists.
      var _result = new TCollection_ExtendedString((global::TCollection_ExtendedString*)Module1.DataMapOfStringString_Find(_this, theKey_), false);
      GC.KeepAlive(this);
      return _result;
    }

    public Int32 Size
    {
      get
      {
        StringKeyMapZ* _this = NativeInstance;
        // The map's Size is read straight from native memory at a fixed 20-byte offset rather than
        // through a native function.
        int _result = *(Int32*)((IntPtr)_this + 20);
        GC.KeepAlive(this);
        return _result;
      }
    }

    public TCollection_ExtendedString this[TCollection_ExtendedString key]
    {
      get
      {
        StringKeyMapZ* _this = NativeInstance;
        if (ReferenceEquals(key, null)) throw new NullReferenceException();
        global::TCollection_ExtendedString* Key_ = key.NativeInstance;
        // Like Find, this wraps the map's stored string without taking ownership, so it aliases
        // the entry rather than holding its own string.
        var _result = new TCollection_ExtendedString((global::TCollection_ExtendedString*)Module1.DataMapOfStringString_ChangeFind(_this, Key_), false);
        GC.KeepAlive(this);
        return _result;
      }

      set
      {
        // Unlike the array-valued maps, value is null-checked here before its native pointer is
        // taken.
        if (ReferenceEquals(value, null)) throw new NullReferenceException();
        global::TCollection_ExtendedString* I_ = value.NativeInstance;
        StringKeyMapZ* _this = NativeInstance;
        if (ReferenceEquals(key, null)) throw new NullReferenceException();
        global::TCollection_ExtendedString* Key_ = key.NativeInstance;
        // ChangeFind locates the stored string for the key, and ExtendedString_Assign writes
        // value's native string into it.
        Module1.ExtendedString_Assign(Module1.DataMapOfStringString_ChangeFind(_this, Key_), I_);
        GC.KeepAlive(this);
      }
    }

  }

}
