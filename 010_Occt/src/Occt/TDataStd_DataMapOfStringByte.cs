/*
 * Wraps a native map from extended-string keys to byte values. Each member reads the native map
 * pointer from NativeInstance and passes it, with the key's native pointer, to a Module1 function.
 * It then calls GC.KeepAlive so the wrapper cannot be finalized while native code is still using
 * the map. Find and the indexer getter copy the stored byte out, while the setter writes through
 * the pointer that ChangeFind returns.
 */
namespace Occt
{
  using System;
  using System.Runtime.InteropServices;
  using System.Xml.Serialization;

  public sealed unsafe partial class TDataStd_DataMapOfStringByte : NCollection_BaseMap, INCollection_DataMap<TCollection_ExtendedString, Byte>
  {
    public static new StringKeyMapA* ToNative(IntPtr instancePtr)
    {
      // IntPtr.Zero becomes a null pointer; any other value is reinterpreted without any check.
      if (instancePtr == IntPtr.Zero) return null;
      return (StringKeyMapA*)instancePtr.ToPointer();
    }

    /// <summary>
    /// deleteOnFinalize decides whether the new wrapper frees the native map when finalized;
    /// IntPtr.Zero yields null instead of a wrapper.
    /// </summary>
    public static new TDataStd_DataMapOfStringByte Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] Boolean deleteOnFinalize)
    {
      return instance == IntPtr.Zero ? null : new TDataStd_DataMapOfStringByte((StringKeyMapA*)instance.ToPointer(), deleteOnFinalize);
    }

    public static new TDataStd_DataMapOfStringByte Cast(IntPtr instance)
    {
      return instance == IntPtr.Zero ? null : new TDataStd_DataMapOfStringByte((StringKeyMapA*)instance.ToPointer());
    }

    /// <summary>
    /// The copy shares the same native pointer, so both wrappers refer to one map; disposing this
    /// wrapper frees it for the clone. The clone does not own it.
    /// </summary>
    public override object Clone()
    {
      return new TDataStd_DataMapOfStringByte(NativeInstance, false);
    }

    public void ReSize([MarshalAs(UnmanagedType.I4)] Int32 N)
    {
      StringKeyMapA* _this = NativeInstance;
      Module1.DataMapOfStringByte_ReSize(_this, N);
      GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public Boolean UnBind(TCollection_ExtendedString theKey)
    {
      StringKeyMapA* _this = NativeInstance;
      // A null key surfaces as NullReferenceException, not ArgumentNullException, and only after
      // NativeInstance has been read.
      if (ReferenceEquals(theKey, null)) throw new NullReferenceException();
      global::TCollection_ExtendedString* theKey_ = theKey.NativeInstance;
      bool _result = Module1.DataMapOfStringByte_UnBind(_this, theKey_);
      GC.KeepAlive(this);
      return _result;
    }

    public Byte Find(TCollection_ExtendedString theKey)
    {
      StringKeyMapA* _this = NativeInstance;
      if (ReferenceEquals(theKey, null)) throw new NullReferenceException();
      global::TCollection_ExtendedString* theKey_ = theKey.NativeInstance;
      var _result = *Module1.DataMapOfStringByte_Find(_this, theKey_);
      GC.KeepAlive(this);
      return _result;
    }

    public Int32 Size
    {
      get
      {
        StringKeyMapA* _this = NativeInstance;
        // Reads the Int32 stored 20 bytes into the native object directly instead of calling
        // Module1, so it relies on the native layout matching that offset.
        int _result = *(Int32*)((IntPtr)_this + 20);
        GC.KeepAlive(this);
        return _result;
      }
    }

    public Byte this[TCollection_ExtendedString key]
    {
      get
      {
        StringKeyMapA* _this = NativeInstance;
        if (ReferenceEquals(key, null)) throw new NullReferenceException();
        global::TCollection_ExtendedString* Key_ = key.NativeInstance;
        var _result = *Module1.DataMapOfStringByte_ChangeFind(_this, Key_);
        GC.KeepAlive(this);
        return _result;
      }

      set
      {
        StringKeyMapA* _this = NativeInstance;
        if (ReferenceEquals(key, null)) throw new NullReferenceException();
        global::TCollection_ExtendedString* Key_ = key.NativeInstance;
        *Module1.DataMapOfStringByte_ChangeFind(_this, Key_) = value;
        GC.KeepAlive(this);
      }
    }

  }

}
