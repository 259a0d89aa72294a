/*
 * Adds conversion, construction and cloning helpers to the TNaming_SameShapeIterator wrapper,
 * hiding the base To and Cast. Cast turns a non-zero IntPtr into a new wrapper, and Clone wraps
 * the same native object without ownership.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
 /// <summary>
 /// TNaming_SameShapeIterator包装类
 /// </summary>
 public partial class TNaming_SameShapeIterator : NativeHandles.SameShapeIteratorHandle
 {
  /// <summary>
  /// Inside namespace Occt the bare name means this wrapper class, so global:: is required to reach
  /// the native type.
  /// </summary>
  public new static unsafe global::TNaming_SameShapeIterator* To(IntPtr instancePtr)
  {
   if (instancePtr == IntPtr.Zero) { return null; }
   global::TNaming_SameShapeIterator *ptr = (global::TNaming_SameShapeIterator *)instancePtr.ToPointer();
   return ptr;
  }

  /// <summary>
  /// Zero gives null. Any other value is wrapped with ownership taken from deleteOnFinalize.
  /// </summary>
  public new static unsafe TNaming_SameShapeIterator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
   TNaming_SameShapeIterator result;

   if (instance == IntPtr.Zero)
   {
    result = null;
   }
   else
   {
    result = new TNaming_SameShapeIterator((global::TNaming_SameShapeIterator *)instance.ToPointer(), deleteOnFinalize);
   }

   return result;
  }

  public new static unsafe TNaming_SameShapeIterator Cast(IntPtr instance)
  {
   TNaming_SameShapeIterator result;

   if (instance == IntPtr.Zero)
   {
    result = null;
   }
   else
   {
    result = new TNaming_SameShapeIterator((global::TNaming_SameShapeIterator *)instance.ToPointer());
   }

   return result;
  }

  /// <summary>
  /// The clone shares the pointer but does not own it.
  /// </summary>
  public override unsafe object Clone()
  {
   // Only the original frees the native object, so it must outlive the clone.
   return new TNaming_SameShapeIterator(NativeInstance, false);
  }
 }
}
