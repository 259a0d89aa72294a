/*
 * Wraps native TDF_ComparisonTool pointers for .NET: To converts an IntPtr to a typed pointer,
 * while the Cast overloads create wrappers, one taking ownership as an argument and one leaving it
 * to the constructor.
 */
namespace Occt
{
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeHandles;

public unsafe partial class TDF_ComparisonTool : ComparisonToolHandle
{
  public static unsafe global::TDF_ComparisonTool*To( IntPtr instancePtr )
  {
    return instancePtr == IntPtr.Zero
    ? (global::TDF_ComparisonTool*) 0
    : (global::TDF_ComparisonTool*)instancePtr.ToPointer();
  }

  public static unsafe TDF_ComparisonTool Cast( IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize )
  {
    return instance == IntPtr.Zero
    ? null
    : new TDF_ComparisonTool( (global::TDF_ComparisonTool*) instance.ToPointer(), deleteOnFinalize );
  }

  /// <summary>
  /// IntPtr.Zero produces null instead of a wrapper, so the result needs a null check.
  /// </summary>
  public static unsafe TDF_ComparisonTool Cast( IntPtr instance )
  {
    return instance == IntPtr.Zero
    ? null
    : new TDF_ComparisonTool( (global::TDF_ComparisonTool*) instance.ToPointer() );
  }

  /// <summary>
  /// The clone shares the native pointer but does not own it.
  /// </summary>
  public override unsafe Object Clone()
  {
    return new TDF_ComparisonTool( NativeInstance, false );
  }
};
} // namespace Occt
