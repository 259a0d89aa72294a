/*
 * Gives a managed handle to a native MeshVS_Tool, freed through ToolDeleteNativeObject. To and
 * both Cast overloads return null for IntPtr.Zero instead of a wrapper around a null pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
using System.Diagnostics.CodeAnalysis;

namespace Occt
{
  #region MeshVS_Tool
  public partial class MeshVS_Tool : NativeHandles.ToolDeleteNativeObject
  {


    public static unsafe global::MeshVS_Tool* To(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
        return null;
      return (global::MeshVS_Tool*)instancePtr.ToPointer();
    }
    /// <summary>
    /// Ownership is left to the caller. Passing false means this wrapper never frees the tool.
    /// </summary>
    public static unsafe MeshVS_Tool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {

      return instance == IntPtr.Zero ? null : new MeshVS_Tool((global::MeshVS_Tool*)instance.ToPointer(), deleteOnFinalize);
    }
    public static unsafe MeshVS_Tool Cast(IntPtr instance)
    {
      return instance == IntPtr.Zero ? null : new MeshVS_Tool((global::MeshVS_Tool*)instance.ToPointer());
    }

    #region IntPtr
    /// <summary>
    /// Disposing the clone leaves the native tool alive for the original wrapper.
    /// </summary>
    public unsafe override object Clone()
    {
      // The copy shares the pointer but does not own it.
      return new MeshVS_Tool(this.NativeInstance, false);
    }

    #endregion

  }
  #endregion
}
