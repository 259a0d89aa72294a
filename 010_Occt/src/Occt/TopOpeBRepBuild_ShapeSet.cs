/*
 * Adds typed pointer conversion, Cast factories and a non-owning Clone for the native
 * TopOpeBRepBuild_ShapeSet on top of TopOpeBRepBuildShapeSetBase. Both Cast overloads return null
 * for IntPtr.Zero instead of a wrapper, and To does the same without creating any wrapper.
 */
namespace Occt
{
  public partial class TopOpeBRepBuild_ShapeSet : NativeHandles.TopOpeBRepBuildShapeSetBase
  {
    public static unsafe global::TopOpeBRepBuild_ShapeSet* To(System.IntPtr instancePtr)
    {
      if (instancePtr == System.IntPtr.Zero)
      {
        return null;
      }
      return (global::TopOpeBRepBuild_ShapeSet*)instancePtr.ToPointer();
    }

    public unsafe static TopOpeBRepBuild_ShapeSet Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
    {
      // A non-zero address is wrapped, with deleteOnFinalize passed straight to the constructor.
      if (instance == System.IntPtr.Zero) { return null; }
      return new Occt.TopOpeBRepBuild_ShapeSet((global::TopOpeBRepBuild_ShapeSet*)instance.ToPointer(), deleteOnFinalize);
    }

    public unsafe static TopOpeBRepBuild_ShapeSet Cast(System.IntPtr instance)
    {
      if (instance == System.IntPtr.Zero) { return null; }
      return new Occt.TopOpeBRepBuild_ShapeSet((global::TopOpeBRepBuild_ShapeSet*)instance.ToPointer());
    }

    public override unsafe object Clone()
    {
      // The new wrapper shares the same native address but does not own it.
      return new TopOpeBRepBuild_ShapeSet((global::TopOpeBRepBuild_ShapeSet*)NativeInstance, false);
    }
  }
}
