/*
 * Adds conversion, construction and cloning helpers to the TNaming_Scope wrapper, hiding the base
 * To and Cast. Cast wraps a non-zero IntPtr, and Clone makes a non-owning wrapper over the same
 * native object.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
 /// <summary>
 /// TNaming_Scope包装类
 /// </summary>
 public partial class TNaming_Scope : NativeHandles.ScopeHandle
 {
  /// <summary>
  /// global:: names the native type, because the bare name inside Occt resolves to this wrapper
  /// class.
  /// </summary>
  public new static unsafe global::TNaming_Scope* To(IntPtr instancePtr)
  {
   if (instancePtr == IntPtr.Zero) { return null; }
   global::TNaming_Scope *ptr = (global::TNaming_Scope *)instancePtr.ToPointer();
   return ptr;
  }

  /// <summary>
  /// Zero returns null. Other values are wrapped with the given ownership flag.
  /// </summary>
  public new static unsafe TNaming_Scope Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
  {
   TNaming_Scope result;

   if (instance == IntPtr.Zero)
   {
    result = null;
   }
   else
   {
    result = new TNaming_Scope((global::TNaming_Scope *)instance.ToPointer(), deleteOnFinalize);
   }

   return result;
  }

  public new static unsafe TNaming_Scope Cast(IntPtr instance)
  {
   TNaming_Scope result;

   if (instance == IntPtr.Zero)
   {
    result = null;
   }
   else
   {
    result = new TNaming_Scope((global::TNaming_Scope *)instance.ToPointer());
   }

   return result;
  }

  /// <summary>
  /// The clone shares the pointer but does not own it.
  /// </summary>
  public override unsafe object Clone()
  {
   // The original must outlive this clone, since the clone never frees the native object.
   return new TNaming_Scope(NativeInstance, false);
  }
 }
}
