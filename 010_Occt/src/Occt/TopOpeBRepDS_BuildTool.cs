/*
 * Adds typed pointer conversion, Cast factories and a non-owning Clone for a native
 * TopOpeBRepDS_BuildTool on top of NativeBuildToolOwner, which supplies release through
 * Module1.bpiv. A zero address never becomes a wrapper: both Cast overloads return null for it.
 */
namespace Occt
{
  public partial class TopOpeBRepDS_BuildTool : NativeHandles.NativeBuildToolOwner
  {
    public static unsafe global::TopOpeBRepDS_BuildTool* To(System.IntPtr instancePtr)
    {
      if (instancePtr == System.IntPtr.Zero)
      {
        return null;
      }
      return (global::TopOpeBRepDS_BuildTool*)instancePtr.ToPointer();
    }

    /// <summary class="CS">
    /// 从构造函数: Occt.TopOpeBRepDS_BuildTool::Occt.TopOpeBRepDS_BuildTool()
    /// </summary>
    /// <param name="instance">源对象的内存对象</param>
    /// <param name="deleteOnFinalize">设置对象是否随对象销毁释放内存</param>
    public unsafe static TopOpeBRepDS_BuildTool Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
    {
      // Otherwise deleteOnFinalize decides whether disposing the new wrapper passes the tool to
      // Module1.bpiv.
      if (instance == System.IntPtr.Zero) { return null; }
      return new Occt.TopOpeBRepDS_BuildTool((global::TopOpeBRepDS_BuildTool*)instance.ToPointer(), deleteOnFinalize);
    }

    /// <summary class="CS">
    /// 从构造函数: Occt.TopOpeBRepDS_BuildTool::Occt.TopOpeBRepDS_BuildTool()
    /// </summary>
    /// <param name="instance">源对象的内存对象</param>
    public unsafe static TopOpeBRepDS_BuildTool Cast(System.IntPtr instance)
    {
      if (instance == System.IntPtr.Zero) { return null; }
      return new Occt.TopOpeBRepDS_BuildTool((global::TopOpeBRepDS_BuildTool*)instance.ToPointer());
    }

    /// <summary>
    /// Because the copy does not own the tool, disposing it never reaches Module1.bpiv; the tool
    /// lives as long as its owner keeps it.
    /// </summary>
    public override unsafe object Clone()
    {
      // The copy shares the native address but does not own it.
      return new TopOpeBRepDS_BuildTool((global::TopOpeBRepDS_BuildTool*)this.NativeInstance, false);
    }
  }
}
