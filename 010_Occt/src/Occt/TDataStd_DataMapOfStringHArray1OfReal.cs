/*
 * Wraps a native map from extended-string keys to real-array handles. Each operation takes the
 * native map and key pointers and delegates to a matching Module1 function. It ends with
 * GC.KeepAlive so finalization cannot free the native map mid-call. Array values are handles: Find
 * and the getter wrap the returned handle with _ToNET. The setter turns the managed array into a
 * native pointer with _ToCPP and hands it, with the entry slot from ChangeFind, to
 * HArray1OfRealHandle_Assign.
 */
namespace Occt
{
  using System;
  using System.Runtime.InteropServices;
  using System.Xml.Serialization;

  public sealed unsafe partial class TDataStd_DataMapOfStringHArray1OfReal : NCollection_BaseMap, INCollection_DataMap<TCollection_ExtendedString, TColStd_HArray1OfReal>
  {
    public static new StringKeyMapC* ToNative(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero) return null;
      return (StringKeyMapC*)instancePtr.ToPointer();
    }

    public static new TDataStd_DataMapOfStringHArray1OfReal Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] Boolean deleteOnFinalize)
    {
      // Pass true when this wrapper should free the native map on finalization; IntPtr.Zero
      // returns null.
      return instance == IntPtr.Zero ? null : new TDataStd_DataMapOfStringHArray1OfReal((StringKeyMapC*)instance.ToPointer(), deleteOnFinalize);
    }

    public static new TDataStd_DataMapOfStringHArray1OfReal Cast(IntPtr instance)
    {
      return instance == IntPtr.Zero ? null : new TDataStd_DataMapOfStringHArray1OfReal((StringKeyMapC*)instance.ToPointer());
    }

    /// <summary>
    /// The copy shares the same native pointer, so both wrappers refer to one map; disposing this
    /// wrapper frees it for the clone. The clone does not own it.
    /// </summary>
    public override object Clone()
    {
      return new TDataStd_DataMapOfStringHArray1OfReal(NativeInstance, false);
    }

    public void ReSize([MarshalAs(UnmanagedType.I4)] Int32 N)
    {
      StringKeyMapC* _this = NativeInstance;
      Module1.DataMapOfStringHArray1OfReal_ReSize(_this, N);
      GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public Boolean UnBind(TCollection_ExtendedString theKey)
    {
      StringKeyMapC* _this = NativeInstance;
      // A null key throws NullReferenceException before anything reaches native code.
      if (ReferenceEquals(theKey, null)) throw new NullReferenceException();
      global::TCollection_ExtendedString* theKey_ = theKey.NativeInstance;
      // Returns whatever the native UnBind reports; the wrapper adds no logic of its own.
      bool _result = Module1.DataMapOfStringHArray1OfReal_UnBind(_this, theKey_);
      GC.KeepAlive(this);
      return _result;
    }

    public TColStd_HArray1OfReal Find(TCollection_ExtendedString theKey)
    {
      StringKeyMapC* _this = NativeInstance;
      if (ReferenceEquals(theKey, null)) throw new NullReferenceException();
      global::TCollection_ExtendedString* theKey_ = theKey.NativeInstance;
      // The native handle returned for the key is turned into a managed array object by _ToNET.
      var _result = Module1._ToNET(Module1.DataMapOfStringHArray1OfReal_Find(_this, theKey_));
      GC.KeepAlive(this);
      return _result;
    }

    public Int32 Size
    {
      get
      {
        StringKeyMapC* _this = NativeInstance;
        // Reads an Int32 directly from the native object at byte offset 20, so this value depends
        // on that native layout.
        int _result = *(Int32*)((IntPtr)_this + 20);
        GC.KeepAlive(this);
        return _result;
      }
    }

    public TColStd_HArray1OfReal this[TCollection_ExtendedString key]
    {
      get
      {
        StringKeyMapC* _this = NativeInstance;
        if (ReferenceEquals(key, null)) throw new NullReferenceException();
        global::TCollection_ExtendedString* Key_ = key.NativeInstance;
        var _result = Module1._ToNET(Module1.DataMapOfStringHArray1OfReal_ChangeFind(_this, Key_));
        GC.KeepAlive(this);
        return _result;
      }

      set
      {
        // Conversion of value happens first, before the null-key check below.
        global::TColStd_HArray1OfReal* I_ = Module1._ToCPP(value);
        StringKeyMapC* _this = NativeInstance;
        if (ReferenceEquals(key, null)) throw new NullReferenceException();
        global::TCollection_ExtendedString* Key_ = key.NativeInstance;
        // Stores the converted array handle into the entry slot ChangeFind returns for the key.
        Module1.HArray1OfRealHandle_Assign(Module1.DataMapOfStringHArray1OfReal_ChangeFind(_this, Key_), I_);
        GC.KeepAlive(this);
      }
    }

  }

}
