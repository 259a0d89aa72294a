/*
 * Adds typed pointer conversion, wrapper construction and cloning to the naming tool wrapper. To
 * turns an IntPtr into a native pointer, the Cast overloads wrap it, and Clone builds a second
 * wrapper over the same native object.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
 public partial class NamingTool : NativeHandles.NamingToolHandle
 {
  public new static unsafe TNaming_NamingTool* To(IntPtr instancePtr)
  {
   if (instancePtr == IntPtr.Zero) { return null; }
   TNaming_NamingTool *ptr = (TNaming_NamingTool *)instancePtr.ToPointer();
   return ptr;
  }

  /// <summary>
  /// Zero yields null rather than a wrapper around a null pointer. Otherwise ownership follows
  /// deleteOnFinalize.
  /// </summary>
  public new static unsafe NamingTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
   NamingTool result;

   if (instance == IntPtr.Zero)
   {
    result = null;
   }
   else
   {
    result = new NamingTool((TNaming_NamingTool *)instance.ToPointer(), deleteOnFinalize);
   }

   return result;
  }

  /// <summary>
  /// Passes no ownership flag, leaving that choice to the single-argument constructor.
  /// </summary>
  public new static unsafe NamingTool Cast(IntPtr instance)
  {
   NamingTool result;

   if (instance == IntPtr.Zero)
   {
    result = null;
   }
   else
   {
    result = new NamingTool((TNaming_NamingTool *)instance.ToPointer());
   }

   return result;
  }

  /// <summary>
  /// The clone shares the same native pointer. The clone does not own it.
  /// </summary>
  public override unsafe object Clone()
  {
   // Because the clone does not own the object, the original must stay alive while the clone is in
   // use.
   return new NamingTool((global::TNaming_NamingTool*)NativeInstance, false);
  }
 }
}
