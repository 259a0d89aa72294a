/*
 * Exposes the native IGESCAFControl_Writer through the IGESControl_Writer wrapper. It adds label
 * transfer and three mode flags. Each member forwards NativeInstance to one Module1 entry point
 * and then calls GC.KeepAlive, so the wrapper, and with it the native object it may own, stays
 * alive until the native call returns.
 */
namespace Occt
{
  using System;
  using System.Runtime;
  using System.Runtime.InteropServices;
  using NativeHandles;

  public unsafe partial class IGESCAFControl_Writer : IGESControl_Writer
  {
    public static global::IGESCAFControl_Writer* ToNativePointer(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
        return (global::IGESCAFControl_Writer*)0;
      return (global::IGESCAFControl_Writer*)instancePtr.ToPointer();
    }

    /// <summary>
    /// Returns null for a zero address; otherwise it wraps the address with the given ownership.
    /// </summary>
    public static IGESCAFControl_Writer Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      if (instance == IntPtr.Zero)
        return null;
      return (new IGESCAFControl_Writer((global::IGESCAFControl_Writer*)instance.ToPointer(), deleteOnFinalize));
    }

    /// <summary>
    /// Without a flag, ownership is decided by the single-argument constructor.
    /// </summary>
    public static IGESCAFControl_Writer Cast(IntPtr instance)
    {
      if (instance == IntPtr.Zero)
        return null;
      return (new IGESCAFControl_Writer((global::IGESCAFControl_Writer*)instance.ToPointer()));
    }

    public override object Clone()
    {
      // The clone wraps the same native writer and does not own it, so disposing it leaves the
      // original usable.
      return (new IGESCAFControl_Writer(NativeInstance, false));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Transfer(TDF_Label label, Message_ProgressRange theProgress)
    {
      // theProgress is checked before the native call; label is converted with _ToCPP unchecked.
      if ((object)theProgress == null)
        throw new NullReferenceException();
      bool result = Module1.bxwy(NativeInstance, Module1._ToCPP(label), theProgress.NativeInstance);
      GC.KeepAlive(this);
      return (result);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Transfer(TDF_LabelSequence labels, Message_ProgressRange theProgress)
    {
      // theProgress is checked first and then labels, so with both null the same exception comes
      // from the progress check.
      if ((object)theProgress == null)
        throw new NullReferenceException();
      if ((object)labels == null)
        throw new NullReferenceException();
      bool result = Module1.IGESCAFControl_Writer_TransferLabels(NativeInstance, labels.NativeInstance, theProgress.NativeInstance);
      GC.KeepAlive(this);
      return (result);
    }

    /// <summary>
    /// Get and set forward to bxxe and bxxd; NameMode and LayerMode below follow the same pattern
    /// with their own entry points.
    /// </summary>
    public bool ColorMode
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.bxxe(NativeInstance);
        GC.KeepAlive(this);
        return (result);
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.bxxd(NativeInstance, value);
        GC.KeepAlive(this);
      }
    }

    public bool NameMode
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.bxxc(NativeInstance);
        GC.KeepAlive(this);
        return (result);
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.bxxb(NativeInstance, value);
        GC.KeepAlive(this);
      }
    }

    public bool LayerMode
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.bxxa(NativeInstance);
        GC.KeepAlive(this);
        return (result);
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.bxwz(NativeInstance, value);
        GC.KeepAlive(this);
      }
    }
  }
}
