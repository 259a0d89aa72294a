/*
 * Adds IntPtr conversions for IntTools_BaseRangeSample, producing either a typed pointer or a
 * wrapper, and a Clone that rewraps the same native address with ownership off.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design.Serialization;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;

namespace Occt
{
  public partial class IntTools_BaseRangeSample : NativeHandles.RangeSampleOwner
  {
    /// <summary>
    /// Replaces the inherited To for this class. Zero gives null, and any other value is cast
    /// without checking its target.
    /// </summary>
    public new static unsafe global::IntTools_BaseRangeSample *To(System.IntPtr instancePtr)
    {
      if (instancePtr == System.IntPtr.Zero)
      {
        return null;
      }
      return (global::IntTools_BaseRangeSample*)instancePtr.ToPointer();
    }
    

    /// <summary>
    /// Zero produces null and no wrapper; any other address is wrapped, with the caller's
    /// deleteOnFinalize deciding whether the wrapper frees it.
    /// </summary>
    public static unsafe Occt.IntTools_BaseRangeSample Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      if (instance == System.IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return new Occt.IntTools_BaseRangeSample((global::IntTools_BaseRangeSample*)instance.ToPointer(), deleteOnFinalize);
      }
    }

    /// <summary>
    /// Same zero rule, while ownership is set by the single-pointer constructor.
    /// </summary>
    public static unsafe Occt.IntTools_BaseRangeSample Cast(System.IntPtr instance)
    {
      if (instance == System.IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return new Occt.IntTools_BaseRangeSample((global::IntTools_BaseRangeSample*)instance.ToPointer());
      }
    }



    /// <summary>
    /// Both wrappers end up with the same address; the clone is given deleteOnFinalize false, and
    /// the original's flag stays as it was.
    /// </summary>
    public override unsafe object Clone()
    {
            return new IntTools_BaseRangeSample(NativeInstance, false);
    }
  }
}
