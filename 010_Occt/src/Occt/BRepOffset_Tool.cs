/*
 * Managed handle for a native BRepOffset_Tool, freed through ReleasingNativeHandle; it adds only
 * pointer conversion, zero-checked wrapping and cloning.
 */
namespace Occt
{
  using System;
  using NativeHandles;
  public partial class BRepOffset_Tool : ReleasingNativeHandle
  {
    public static unsafe new global::BRepOffset_Tool* To(IntPtr instancePtr) => instancePtr == IntPtr.Zero ? (global::BRepOffset_Tool*) null : (global::BRepOffset_Tool*) ((void*) instancePtr);

    public static unsafe BRepOffset_Tool Cast(IntPtr instance, bool deleteOnFinalize) => instance == IntPtr.Zero ? (BRepOffset_Tool) null : new BRepOffset_Tool((global::BRepOffset_Tool*) instance.ToPointer(), deleteOnFinalize);

    public static unsafe BRepOffset_Tool Cast(IntPtr instance) => instance == IntPtr.Zero ? (BRepOffset_Tool) null : new BRepOffset_Tool((global::BRepOffset_Tool*) instance.ToPointer());

    /// <summary>
    /// The clone wraps the same native pointer and passes false where Cast passes deleteOnFinalize.
    /// </summary>
    public override unsafe object Clone() => (object) new BRepOffset_Tool(NativeInstance, false);
  }
}
