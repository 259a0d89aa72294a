/*
 * Reads and updates a native TopOpeBRepBuild_BlockIterator directly as three ints at its address,
 * with no Module1 calls. Index 0 is the start, index 1 the end and index 2 the current value I, as
 * named in the member summaries. Initialize, More and Next form a plain counted loop over start
 * through end, Value reads the current position and Extent counts the range. Each instance member
 * ends with GC.KeepAlive(this) so the wrapper is not finalized during the access.
 */
namespace Occt
{
  public partial class TopOpeBRepBuild_BlockIterator : NativeHandles.NativeBlockIteratorOwner
  {
    /// <summary>
    /// Address reinterpretation only; IntPtr.Zero gives null.
    /// </summary>
    public static unsafe global::TopOpeBRepBuild_BlockIterator* To(System.IntPtr instancePtr)
    {
      if (instancePtr == System.IntPtr.Zero)
      {
        return null;
      }
      return (global::TopOpeBRepBuild_BlockIterator*)instancePtr.ToPointer();
    }

    /// <summary class="CS">
    /// 从构造函数: Occt.TopOpeBRepBuild_BlockIterator::Occt.TopOpeBRepBuild_BlockIterator()
    /// </summary>
    /// <param name="instance">源对象的内存对象</param>
    /// <param name="deleteOnFinalize">设置对象是否随对象销毁释放内存</param>
    public unsafe static TopOpeBRepBuild_BlockIterator Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
    {
      // Zero yields null rather than a wrapper; otherwise ownership follows deleteOnFinalize.
      if (instance == System.IntPtr.Zero) { return null; }
      return new Occt.TopOpeBRepBuild_BlockIterator((global::TopOpeBRepBuild_BlockIterator*)instance.ToPointer(), deleteOnFinalize);
    }

    /// <summary class="CS">
    /// 从构造函数: Occt.TopOpeBRepBuild_BlockIterator::Occt.TopOpeBRepBuild_BlockIterator()
    /// </summary>
    /// <param name="instance">源对象的内存对象</param>
    public unsafe static TopOpeBRepBuild_BlockIterator Cast(System.IntPtr instance)
    {
      if (instance == System.IntPtr.Zero) { return null; }
      return new Occt.TopOpeBRepBuild_BlockIterator((global::TopOpeBRepBuild_BlockIterator*)instance.ToPointer());
    }

    /// <summary>
    /// A non-owning copy reads and writes the same three ints, so Next on the copy also moves the
    /// original.
    /// </summary>
    public override unsafe object Clone()
    {
      // The copy shares the native address but does not own it.
      return new TopOpeBRepBuild_BlockIterator((global::TopOpeBRepBuild_BlockIterator*)this.NativeInstance, false);
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockIterator::Initialize ()
    /// </summary>
    public unsafe void Initialize()
    {
      // Copies the start into the current slot; with start 3 and end 5 the current value becomes
      // 3.
      global::TopOpeBRepBuild_BlockIterator* pThis = this.NativeInstance;
      ((int*)pThis)[2] = ((int*)pThis)[0];
      System.GC.KeepAlive(this);
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockIterator::More ()
    /// </summary>
    public unsafe bool More
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        global::TopOpeBRepBuild_BlockIterator* pThis = this.NativeInstance;
        // True while current is at most end: for 3 through 5, values 3, 4 and 5 pass and 6 stops
        // the loop.
        bool __ret = ((int*)pThis)[2] <= ((int*)pThis)[1];
        System.GC.KeepAlive(this);
        return __ret;
      }
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockIterator::Next ()
    /// </summary>
    public unsafe void Next()
    {
      // Adds one with no bound check; More decides when to stop.
      global::TopOpeBRepBuild_BlockIterator* pThis = this.NativeInstance;
      ((int*)pThis)[2] = ((int*)pThis)[2] + 1;
      System.GC.KeepAlive(this);
    }

    /// <summary class="CS">
    /// 获取成员字段: Occt.TopOpeBRepBuild_BlockIterator::_ToCPP()::I
    /// </summary>
    public unsafe int Value
    {
      get
      {
        // Slot 2, the position set by Initialize and advanced by Next.
        int __ret = ((int*)this.NativeInstance)[2];
        System.GC.KeepAlive(this);
        return __ret;
      }
    }

    /// <summary class="CS">
    /// 获取成员字段: Occt.TopOpeBRepBuild_BlockIterator::_ToCPP()::start
    /// 获取成员字段: Occt.TopOpeBRepBuild_BlockIterator::_ToCPP()::end
    /// </summary>
    public unsafe int Extent
    {
      get
      {
        int start;
        global::TopOpeBRepBuild_BlockIterator* pThis = this.NativeInstance;
        start = ((int*)pThis)[0];
        int __ret;
        // A start of 0 counts as an empty range and gives 0 whatever the end; otherwise the count
        // is end - start + 1, so 3 through 5 gives 3.
        if (start != 0)
        {
          __ret = ((int*)pThis)[1] - start + 1;
        }
        else
        {
          __ret = 0;
        }
        System.GC.KeepAlive(this);
        return __ret;
      }
    }
  }
}
