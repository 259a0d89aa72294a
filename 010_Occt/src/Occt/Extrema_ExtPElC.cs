/*
 * Adds pointer conversion and wrapping helpers to the managed Extrema_ExtPElC wrapper. A zero
 * IntPtr yields null rather than a wrapper.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using NativeHandles;

namespace Occt;

public partial class Extrema_ExtPElC : OwnedNativeExtPElCObject
{
  public static unsafe global::Extrema_ExtPElC* To(IntPtr instancePtr)
  {
    if (instancePtr == IntPtr.Zero)
    {
      return null;
    }
    return (global::Extrema_ExtPElC*)(void*)instancePtr;
  }

  /// <summary>
  /// The caller chooses ownership. A zero address returns null with no wrapper created.
  /// </summary>
  public static unsafe Extrema_ExtPElC Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
    if (instance == IntPtr.Zero)
    {
      return null;
    }
    return new Extrema_ExtPElC((global::Extrema_ExtPElC*)(void*)instance, deleteOnFinalize);
  }

  public static unsafe Extrema_ExtPElC Cast(IntPtr instance)
  {
    if (instance == IntPtr.Zero)
    {
      return null;
    }
    return new Extrema_ExtPElC((global::Extrema_ExtPElC*)(void*)instance);
  }

  /// <summary>
  /// The copy points at the same native object and passes false as the ownership argument, which is
  /// how the two-argument Cast receives its flag.
  /// </summary>
  public override unsafe object Clone()
  {
    return new Extrema_ExtPElC(NativeInstance, false);
  }
}
