/*
 * Turns raw addresses into typed IntSurf_QuadricTool pointers or wrappers, and clones by
 * rewrapping the same native address with the ownership flag off.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design.Serialization;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;

namespace Occt
{
  public partial class IntSurf_QuadricTool : NativeHandles.QuadricToolOwner
  {
    /// <summary>
    /// Shadows the base To. Zero maps to null, and other addresses are reinterpreted without
    /// validation.
    /// </summary>
    public new static unsafe global::IntSurf_QuadricTool* To(System.IntPtr instancePtr)
    {
      if (instancePtr == System.IntPtr.Zero)
      {
        return null;
      }
      return (global::IntSurf_QuadricTool*)instancePtr.ToPointer();
    }
    

    /// <summary>
    /// Returns null for zero instead of an empty wrapper; the deleteOnFinalize argument is
    /// forwarded to the constructor.
    /// </summary>
    public static unsafe Occt.IntSurf_QuadricTool Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      if (instance == System.IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return new Occt.IntSurf_QuadricTool((global::IntSurf_QuadricTool*)instance.ToPointer(), deleteOnFinalize);
      }
    }

    /// <summary>
    /// Same zero handling, with ownership left to the one-argument constructor.
    /// </summary>
    public static unsafe Occt.IntSurf_QuadricTool Cast(System.IntPtr instance)
    {
      if (instance == System.IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return new Occt.IntSurf_QuadricTool((global::IntSurf_QuadricTool*)instance.ToPointer());
      }
    }



    /// <summary>
    /// The new wrapper receives the same address and deleteOnFinalize false; the source wrapper's
    /// ownership is not changed.
    /// </summary>
    public override unsafe object Clone()
    {
            return new IntSurf_QuadricTool(NativeInstance, false);
    }
  }
}
