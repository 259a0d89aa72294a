/*
 * Wraps the native IGESControl_Writer, building on NativeWriterBase, so an owning wrapper deletes
 * the writer through bfdr and bpiv when released. Besides the cast helpers, the class exposes the
 * model and the transfer process as managed wrappers built by _ToNET from addresses inside the
 * native writer, and it runs ComputeModel through bxxk.
 */
namespace Occt
{
  using System;
  using System.Runtime;
  using System.Runtime.InteropServices;
  using NativeHandles;

  public unsafe partial class IGESControl_Writer : NativeWriterBase
  {
    public static global::IGESControl_Writer* ToNativePointer(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
        return (global::IGESControl_Writer*)0;
      return (global::IGESControl_Writer*)instancePtr.ToPointer();
    }

    /// <summary>
    /// Zero gives null; any other address is wrapped with the given ownership flag.
    /// </summary>
    public static IGESControl_Writer Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      if (instance == IntPtr.Zero)
        return null;
      return (new IGESControl_Writer((global::IGESControl_Writer*)instance.ToPointer(), deleteOnFinalize));
    }

    public static IGESControl_Writer Cast(IntPtr instance)
    {
      if (instance == IntPtr.Zero)
        return null;
      return (new IGESControl_Writer((global::IGESControl_Writer*)instance.ToPointer()));
    }

    public override object Clone()
    {
      // The clone wraps the same native pointer without owning it.
      return (new IGESControl_Writer(NativeInstance, false));
    }

    public IGESData_IGESModel Model
    {
      get
      {
        // The model is read from a fixed byte offset inside the native writer and converted by
        // _ToNET; the result is built on each read.
        IGESData_IGESModel result = Module1._ToNET((opencascade.NativeIgesModel*)((sbyte*)NativeInstance + (0x4)));
        GC.KeepAlive(this);
        return result;
      }
    }

    public Transfer_FinderProcess TransferProcess
    {
      get
      {
        // The writer pointer itself is reinterpreted as the finder-process pointer passed to
        // _ToNET.
        Transfer_FinderProcess result = Module1._ToNET((opencascade.NativeFinderProcess*)NativeInstance);
        GC.KeepAlive(this);
        return result;
      }
    }

    public void ComputeModel()
    {
      // GC.KeepAlive keeps the wrapper, and any writer it owns, alive until bxxk has returned.
      Module1.bxxk(NativeInstance);
      GC.KeepAlive(this);
    }
  }
}
