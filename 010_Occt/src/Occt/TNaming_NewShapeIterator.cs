/*
 * Adds conversion, construction and cloning helpers to the TNaming_NewShapeIterator wrapper. These
 * hide the base To and Cast. Cast wraps a non-zero IntPtr in a new wrapper, and Clone wraps the
 * same native object without taking ownership.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
 /// <summary>
 /// TNaming_NewShapeIterator包装类
 /// </summary>
 public partial class TNaming_NewShapeIterator : NativeHandles.NewShapeIteratorHandle
 {
  /// <summary>
  /// global:: is needed because inside namespace Occt the bare name refers to this wrapper class,
  /// not the native type.
  /// </summary>
  public new static unsafe global::TNaming_NewShapeIterator* To(IntPtr instancePtr)
  {
   if (instancePtr == IntPtr.Zero) { return null; }
   global::TNaming_NewShapeIterator *ptr = (global::TNaming_NewShapeIterator *)instancePtr.ToPointer();
   return ptr;
  }

  /// <summary>
  /// Zero gives null. Other values become a wrapper whose ownership is deleteOnFinalize.
  /// </summary>
  public new static unsafe TNaming_NewShapeIterator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
   TNaming_NewShapeIterator result;

   if (instance == IntPtr.Zero)
   {
    result = null;
   }
   else
   {
    result = new TNaming_NewShapeIterator((global::TNaming_NewShapeIterator *)instance.ToPointer(), deleteOnFinalize);
   }

   return result;
  }

  public new static unsafe TNaming_NewShapeIterator Cast(IntPtr instance)
  {
   TNaming_NewShapeIterator result;

   if (instance == IntPtr.Zero)
   {
    result = null;
   }
   else
   {
    result = new TNaming_NewShapeIterator((global::TNaming_NewShapeIterator *)instance.ToPointer());
   }

   return result;
  }

  /// <summary>
  /// The clone uses the same native object but does not own it.
  /// </summary>
  public override unsafe object Clone()
  {
   // The original must outlive the clone, since disposing the clone never frees the native object.
   return new TNaming_NewShapeIterator(NativeInstance, false);
  }
 }
}
