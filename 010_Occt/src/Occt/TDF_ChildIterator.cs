/*
 * Exposes a native TDF_ChildIterator to .NET. Cast wraps a raw pointer or returns null for
 * IntPtr.Zero, Initialize points the iterator at a label, and More, Next and NextBrother drive
 * iteration through Module1 calls. Each instance call ends with GC.KeepAlive so the wrapper, whose
 * finalizer may delete the native object, outlives the native call.
 */
namespace Occt
{
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeHandles;

public unsafe partial class TDF_ChildIterator : ChildIteratorHandle
{
  public static unsafe global::TDF_ChildIterator*To( IntPtr instancePtr )
  {
    return instancePtr == IntPtr.Zero
    ? (global::TDF_ChildIterator*) 0
    : (global::TDF_ChildIterator*)instancePtr.ToPointer();
  }

  /// <summary>
  /// Returns null for IntPtr.Zero rather than a wrapper around a null pointer.
  /// </summary>
  public static unsafe TDF_ChildIterator Cast( IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize )
  {
    return instance == IntPtr.Zero
    ? null
    : new TDF_ChildIterator( (global::TDF_ChildIterator*) instance.ToPointer(), deleteOnFinalize );
  }

  public static unsafe TDF_ChildIterator Cast( IntPtr instance )
  {
    return instance == IntPtr.Zero
    ? null
    : new TDF_ChildIterator( (global::TDF_ChildIterator*) instance.ToPointer() );
  }

  /// <summary>
  /// The clone wraps the same native pointer but does not own it.
  /// </summary>
  public override unsafe Object Clone()
  {
    return new TDF_ChildIterator( NativeInstance, false );
  }

  public unsafe void Initialize( TDF_Label aLabel )
  {
    global::TDF_ChildIterator* ptr_this = NativeInstance;
    global::TDF_Label* ptr_0 = Module1._ToCPP( aLabel ) ;
    // Passes false for allLevels, so this overload behaves like Initialize(aLabel, false).
    global::Module1.ccjo( ptr_this, ptr_0, false );

    GC.KeepAlive( this );

  }

  public unsafe void Initialize( TDF_Label aLabel,[MarshalAs(UnmanagedType.U1)] bool allLevels )
  {
    global::TDF_ChildIterator* ptr_this = NativeInstance;
    global::TDF_Label* ptr_0 = Module1._ToCPP( aLabel ) ;
    global::Module1.ccjo( ptr_this, ptr_0, allLevels );

    GC.KeepAlive( this );

  }

  public unsafe bool More
  { [return: MarshalAs(UnmanagedType.U1)] get
    {
      // Reads the first int field of the native object directly rather than calling into Module1;
      // any nonzero value yields true.
      byte result =(byte)(*(int*)NativeInstance != 0 ? 1 : 0);

      GC.KeepAlive( this );
      return result != 0;
    }
  }

  public unsafe void Next()
  {
    global::Module1.ccjn( NativeInstance);

    GC.KeepAlive( this );

  }

  public unsafe void NextBrother()
  {
    global::Module1.ccjm( NativeInstance);

    GC.KeepAlive( this );

  }

};
} // namespace Occt
