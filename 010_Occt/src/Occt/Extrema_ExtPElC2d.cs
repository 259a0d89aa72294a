/*
 * Converts and wraps IntPtr values for the managed Extrema_ExtPElC2d wrapper. A zero pointer gives
 * null in every helper.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt;

public partial class Extrema_ExtPElC2d : Owned2dNativeObject
{
  public static unsafe global::Extrema_ExtPElC2d* To(IntPtr instancePtr)
  {
    if (instancePtr == IntPtr.Zero)
    {
      return null;
    }
    return (global::Extrema_ExtPElC2d*)(void*)instancePtr;
  }

  /// <summary>
  /// Returns null for zero. Otherwise it wraps the address, passing the caller's ownership choice
  /// through.
  /// </summary>
  public static unsafe Extrema_ExtPElC2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
    if (instance == IntPtr.Zero)
    {
      return null;
    }
    return new Extrema_ExtPElC2d((global::Extrema_ExtPElC2d*)(void*)instance, deleteOnFinalize);
  }

  /// <summary>
  /// Wraps without an explicit flag. A zero address still yields null.
  /// </summary>
  public static unsafe Extrema_ExtPElC2d Cast(IntPtr instance)
  {
    if (instance == IntPtr.Zero)
    {
      return null;
    }
    return new Extrema_ExtPElC2d((global::Extrema_ExtPElC2d*)(void*)instance);
  }

  /// <summary>
  /// The clone shares the native pointer and passes false for ownership, so Equals between the two
  /// depends only on that shared address.
  /// </summary>
  public override unsafe object Clone()
  {
    return new Extrema_ExtPElC2d(NativeInstance, false);
  }
}
