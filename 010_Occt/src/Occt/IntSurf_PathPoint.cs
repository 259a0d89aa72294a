/*
 * Converts raw addresses into typed IntSurf_PathPoint pointers or new wrappers, and clones a
 * wrapper by rewrapping the same native address with the ownership flag off.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design.Serialization;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;

namespace Occt
{
  public partial class IntSurf_PathPoint : NativeHandles.PathPointOwner
  {
    /// <summary>
    /// Hides the inherited To. Zero becomes null, and any other address is cast with no check on
    /// its target.
    /// </summary>
    public new static unsafe global::IntSurf_PathPoint *To(System.IntPtr instancePtr)
    {
      if (instancePtr == System.IntPtr.Zero)
      {
        return null;
      }
      return (global::IntSurf_PathPoint*)instancePtr.ToPointer();
    }

    /// <summary>
    /// Zero yields null and no wrapper; otherwise the caller decides, through deleteOnFinalize,
    /// whether the new wrapper frees the object.
    /// </summary>
    public static unsafe Occt.IntSurf_PathPoint Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      if (instance == System.IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return new Occt.IntSurf_PathPoint((global::IntSurf_PathPoint*)instance.ToPointer(), deleteOnFinalize);
      }
    }

    /// <summary>
    /// Same zero check; ownership comes from whatever the single-pointer constructor sets.
    /// </summary>
    public static unsafe Occt.IntSurf_PathPoint Cast(System.IntPtr instance)
    {
      if (instance == System.IntPtr.Zero)
      {
        return null;
      }
      else {
        return new Occt.IntSurf_PathPoint((global::IntSurf_PathPoint*)instance.ToPointer());
      }
    }



    /// <summary>
    /// The clone gets the same address with deleteOnFinalize false, while the source wrapper's flag
    /// is unchanged.
    /// </summary>
    public override unsafe object Clone()
    {
            return new IntSurf_PathPoint(NativeInstance, false);
    }
  }
}
