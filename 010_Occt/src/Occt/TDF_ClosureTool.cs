/*
 * Wraps native TDF_ClosureTool pointers for .NET: To turns an IntPtr into a typed pointer, and the
 * two Cast overloads build wrappers, either with explicit ownership or with the constructor's
 * default.
 */
namespace Occt
{
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeHandles;

public unsafe partial class TDF_ClosureTool : ClosureToolHandle
{
  public static unsafe global::TDF_ClosureTool*To( IntPtr instancePtr )
  {
    return instancePtr == IntPtr.Zero
    ? (global::TDF_ClosureTool*) 0
    : (global::TDF_ClosureTool*)instancePtr.ToPointer();
  }

  public static unsafe TDF_ClosureTool Cast( IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize )
  {
    return instance == IntPtr.Zero
    ? null
    : new TDF_ClosureTool( (global::TDF_ClosureTool*) instance.ToPointer(), deleteOnFinalize );
  }

  /// <summary>
  /// For IntPtr.Zero this returns null rather than a wrapper, so callers must null-check.
  /// </summary>
  public static unsafe TDF_ClosureTool Cast( IntPtr instance )
  {
    return instance == IntPtr.Zero
    ? null
    : new TDF_ClosureTool( (global::TDF_ClosureTool*) instance.ToPointer() );
  }

  /// <summary>
  /// The clone shares the native pointer but does not own it.
  /// </summary>
  public override unsafe Object Clone()
  {
    return new TDF_ClosureTool( NativeInstance, false );
  }
};
} // namespace Occt
