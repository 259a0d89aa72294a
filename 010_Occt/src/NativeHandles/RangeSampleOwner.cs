/*
 * Frees an owned IntTools_BaseRangeSample by passing a non-null pointer to Module1.bpiv and
 * clearing the field.
 */
using System;
using System.ComponentModel.Design.Serialization;
using System.Security;
using System.Xml.Serialization;


namespace NativeHandles
{
  public abstract partial class RangeSampleOwner : RangeSampleHandleBase
  {
    protected override unsafe void DeleteInstance()
    {
      global::IntTools_BaseRangeSample* intBaseRangeSample = _NativeInstance;
      // Null skips the native call, and clearing the field afterwards makes a repeated call do
      // nothing.
      if ((IntPtr)intBaseRangeSample != IntPtr.Zero)
      {
        global::IntTools_BaseRangeSample* p = intBaseRangeSample;
        Module1.bpiv((void*)p);
        _NativeInstance = null;
      }
    }
  }
}
