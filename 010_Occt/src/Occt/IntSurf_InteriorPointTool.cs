/*
 * Adds static helpers that turn an IntPtr into either a typed IntSurf_InteriorPointTool pointer or
 * a new wrapper, plus a Clone that wraps the same native address with the ownership flag off.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design.Serialization;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;

namespace Occt
{
  public partial class IntSurf_InteriorPointTool : NativeHandles.InteriorPointToolHandle
  {
    /// <summary>
    /// Hides the inherited To with a version typed for this class. Zero gives null; any other value
    /// is reinterpreted without checking what it points to.
    /// </summary>
    public new static unsafe global::IntSurf_InteriorPointTool* To(System.IntPtr instancePtr)
    {
      if (instancePtr == System.IntPtr.Zero)
      {
        return null;
      }
      return (global::IntSurf_InteriorPointTool*)instancePtr.ToPointer();
    }
    

    /// <summary>
    /// A zero address returns null rather than a wrapper around nothing; otherwise the caller's
    /// deleteOnFinalize is passed to the new wrapper.
    /// </summary>
    public static unsafe Occt.IntSurf_InteriorPointTool Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      if (instance == System.IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return new Occt.IntSurf_InteriorPointTool((global::IntSurf_InteriorPointTool*)instance.ToPointer(), deleteOnFinalize);
      }
    }

    /// <summary>
    /// Same null rule, but ownership is left to the single-pointer constructor.
    /// </summary>
    public static unsafe Occt.IntSurf_InteriorPointTool Cast(System.IntPtr instance)
    {
      if (instance == System.IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return new Occt.IntSurf_InteriorPointTool((global::IntSurf_InteriorPointTool*)instance.ToPointer());
      }
    }



    /// <summary>
    /// Only the address goes to the new wrapper, with deleteOnFinalize false; the original keeps
    /// its own ownership flag.
    /// </summary>
    public override unsafe object Clone()
    {
            return new IntSurf_InteriorPointTool(NativeInstance, false);
    }
  }
}
