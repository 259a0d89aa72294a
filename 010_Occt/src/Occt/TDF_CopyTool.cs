/*
 * Wraps native TDF_CopyTool pointers for .NET: To converts an IntPtr into a typed pointer, and the
 * Cast overloads create wrappers with explicit or default ownership.
 */
namespace Occt
{
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeHandles;

public unsafe partial class TDF_CopyTool : CopyToolHandle
{
  public static unsafe global::TDF_CopyTool*To( IntPtr instancePtr )
  {
    return instancePtr == IntPtr.Zero
    ? (global::TDF_CopyTool*) 0
    : (global::TDF_CopyTool*)instancePtr.ToPointer();
  }

  public static unsafe TDF_CopyTool Cast( IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize )
  {
    return instance == IntPtr.Zero
    ? null
    : new TDF_CopyTool( (global::TDF_CopyTool*) instance.ToPointer(), deleteOnFinalize );
  }

  /// <summary>
  /// A zero IntPtr gives null rather than a wrapper, so callers should check.
  /// </summary>
  public static unsafe TDF_CopyTool Cast( IntPtr instance )
  {
    return instance == IntPtr.Zero
    ? null
    : new TDF_CopyTool( (global::TDF_CopyTool*) instance.ToPointer() );
  }

  /// <summary>
  /// The clone shares the native pointer but does not own it.
  /// </summary>
  public override unsafe Object Clone()
  {
    return new TDF_CopyTool( NativeInstance, false );
  }
};
} // namespace Occt
