/*
 * Adds conversion, construction and cloning helpers to the TNaming_OldShapeIterator wrapper,
 * hiding the base To and Cast. Cast wraps a non-zero IntPtr in a fresh wrapper, and Clone builds a
 * non-owning wrapper over the same native object.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
 /// <summary>
 /// TNaming_OldShapeIterator包装类
 /// </summary>
 public partial class TNaming_OldShapeIterator : NativeHandles.OldShapeIteratorHandle
 {
  /// <summary>
  /// The global:: prefix reaches the native type, because inside Occt the plain name means this
  /// wrapper class.
  /// </summary>
  public new static unsafe global::TNaming_OldShapeIterator* To(IntPtr instancePtr)
  {
   if (instancePtr == IntPtr.Zero) { return null; }
   global::TNaming_OldShapeIterator *ptr = (global::TNaming_OldShapeIterator *)instancePtr.ToPointer();
   return ptr;
  }

  /// <summary>
  /// Zero returns null. Other values get a wrapper with the given ownership.
  /// </summary>
  public new static unsafe TNaming_OldShapeIterator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
   TNaming_OldShapeIterator result;

   if (instance == IntPtr.Zero)
   {
    result = null;
   }
   else
   {
    result = new TNaming_OldShapeIterator((global::TNaming_OldShapeIterator *)instance.ToPointer(), deleteOnFinalize);
   }

   return result;
  }

  public new static unsafe TNaming_OldShapeIterator Cast(IntPtr instance)
  {
   TNaming_OldShapeIterator result;

   if (instance == IntPtr.Zero)
   {
    result = null;
   }
   else
   {
    result = new TNaming_OldShapeIterator((global::TNaming_OldShapeIterator *)instance.ToPointer());
   }

   return result;
  }

  /// <summary>
  /// The clone shares the pointer but does not own it.
  /// </summary>
  public override unsafe object Clone()
  {
   // Disposing this clone never frees the object, so the original must stay alive while the clone
   // is used.
   return new TNaming_OldShapeIterator(NativeInstance, false);
  }
 }
}
