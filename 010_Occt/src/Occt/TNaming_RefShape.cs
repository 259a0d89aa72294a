/*
 * Adds conversion, construction and cloning helpers to the TNaming_RefShape wrapper, hiding the
 * base versions. Cast wraps non-zero pointers in a new wrapper, and Clone creates a non-owning
 * wrapper over the same native object.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
 /// <summary>
 /// TNaming_RefShape包装类
 /// </summary>
 public partial class TNaming_RefShape : NativeHandles.RefShapeHandle
 {
  /// <summary>
  /// global:: selects the native type, since within Occt the bare name is this wrapper class.
  /// </summary>
  public new static unsafe global::TNaming_RefShape* To(IntPtr instancePtr)
  {
   if (instancePtr == IntPtr.Zero) { return null; }
   global::TNaming_RefShape *ptr = (global::TNaming_RefShape *)instancePtr.ToPointer();
   return ptr;
  }

  /// <summary>
  /// Zero returns null. Other values are wrapped with the requested ownership.
  /// </summary>
  public new static unsafe TNaming_RefShape Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
   TNaming_RefShape result;

   if (instance == IntPtr.Zero)
   {
    result = null;
   }
   else
   {
    result = new TNaming_RefShape((global::TNaming_RefShape *)instance.ToPointer(), deleteOnFinalize);
   }

   return result;
  }

  public new static unsafe TNaming_RefShape Cast(IntPtr instance)
  {
   TNaming_RefShape result;

   if (instance == IntPtr.Zero)
   {
    result = null;
   }
   else
   {
    result = new TNaming_RefShape((global::TNaming_RefShape *)instance.ToPointer());
   }

   return result;
  }

  /// <summary>
  /// The clone shares the native pointer but does not own it.
  /// </summary>
  public override unsafe object Clone()
  {
   // The original must remain alive while the clone is used, because only the original frees the
   // object.
   return new TNaming_RefShape(NativeInstance, false);
  }
 }
}
