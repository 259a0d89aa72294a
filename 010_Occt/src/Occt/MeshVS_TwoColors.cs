/*
 * Gives a managed handle to a native MeshVS_TwoColors, freed through TwoColorsDeleteNativeObject.
 * To and the two Cast overloads map IntPtr.Zero to null and otherwise reinterpret the handle as a
 * MeshVS_TwoColors pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
using System.Diagnostics.CodeAnalysis;

namespace Occt
{
  #region MeshVS_TwoColors
  public partial class MeshVS_TwoColors : NativeHandles.TwoColorsDeleteNativeObject
  {


    public static unsafe global::MeshVS_TwoColors* To(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
        return null;
      return (global::MeshVS_TwoColors*)instancePtr.ToPointer();
    }
    /// <summary>
    /// The caller decides whether this wrapper frees the native object. Use false for a borrowed
    /// pointer.
    /// </summary>
    public static unsafe MeshVS_TwoColors Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {

      return instance == IntPtr.Zero ? null : new MeshVS_TwoColors((global::MeshVS_TwoColors*)instance.ToPointer(), deleteOnFinalize);
    }
    public static unsafe MeshVS_TwoColors Cast(IntPtr instance)
    {
      return instance == IntPtr.Zero ? null : new MeshVS_TwoColors((global::MeshVS_TwoColors*)instance.ToPointer());
    }

    #region IntPtr
    /// <summary>
    /// The copy does not own the pointer, so it must not outlive the original wrapper that frees
    /// it.
    /// </summary>
    public unsafe override object Clone()
    {
      // The copy shares the pointer but does not own it.
      return new MeshVS_TwoColors(this.NativeInstance, false);
    }

    #endregion

  }
  #endregion
}
