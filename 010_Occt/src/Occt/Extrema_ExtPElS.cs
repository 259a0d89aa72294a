/*
 * Wraps IntPtr values in the managed Extrema_ExtPElS wrapper and exposes them as typed pointers. A
 * zero IntPtr always yields null.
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

public partial class Extrema_ExtPElS : OwnedNativeSurfaceObject
{
  public static unsafe global::Extrema_ExtPElS* To(IntPtr instancePtr)
  {
    if (instancePtr == IntPtr.Zero)
    {
      return null;
    }
    return (global::Extrema_ExtPElS*)(void*)instancePtr;
  }

  /// <summary>
  /// A zero address gives null. Any other address becomes a wrapper whose ownership follows
  /// deleteOnFinalize.
  /// </summary>
  public static unsafe Extrema_ExtPElS Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
    if (instance == IntPtr.Zero)
    {
      return null;
    }
    return new Extrema_ExtPElS((global::Extrema_ExtPElS*)(void*)instance, deleteOnFinalize);
  }

  /// <summary>
  /// Builds a wrapper without passing a flag. Zero again returns null.
  /// </summary>
  public static unsafe Extrema_ExtPElS Cast(IntPtr instance)
  {
    if (instance == IntPtr.Zero)
    {
      return null;
    }
    return new Extrema_ExtPElS((global::Extrema_ExtPElS*)(void*)instance);
  }

  /// <summary>
  /// Creates a second wrapper over the same native object, with false passed as its ownership
  /// argument.
  /// </summary>
  public override unsafe object Clone()
  {
    return new Extrema_ExtPElS(NativeInstance, false);
  }
}
