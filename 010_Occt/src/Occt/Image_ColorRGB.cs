/*
 * Gives the native Image_ColorRGB a managed wrapper. NativeColorRgbOwner supplies deletion through
 * Module1.delete for owning instances, and this class adds the cast helpers and a non-owning
 * Clone.
 */
namespace Occt
{
  using System;
  using System.Runtime;
  using System.Runtime.InteropServices;
  using NativeHandles;

  public unsafe partial class Image_ColorRGB : NativeColorRgbOwner
  {
    public static global::Image_ColorRGB* ToNativePointer(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
        return (global::Image_ColorRGB*)0;
      return (global::Image_ColorRGB*)instancePtr.ToPointer();
    }

    /// <summary>
    /// Zero gives null; otherwise the flag decides whether release deletes the colour.
    /// </summary>
    public static Image_ColorRGB Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      if (instance == IntPtr.Zero)
        return null;
      return (new Image_ColorRGB((global::Image_ColorRGB*)instance.ToPointer(), deleteOnFinalize));
    }

    /// <summary>
    /// Relies on the single-argument constructor for ownership.
    /// </summary>
    public static Image_ColorRGB Cast(IntPtr instance)
    {
      if (instance == IntPtr.Zero)
        return null;
      return (new Image_ColorRGB((global::Image_ColorRGB*)instance.ToPointer()));
    }

    public override object Clone()
    {
      // The clone shares the pointer without owning it.
      return (new Image_ColorRGB(NativeInstance, false));
    }
  }
}
