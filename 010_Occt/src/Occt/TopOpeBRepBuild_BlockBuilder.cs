/*
 * Exposes native TopOpeBRepBuild_BlockBuilder operations on a wrapper whose ownership and release
 * come from NativeBlockBuilderOwner. Each forwarding member reads the native pointer through
 * NativeInstance and passes it, with converted arguments, to a Module1 routine. It then calls
 * GC.KeepAlive(this), so the wrapper cannot be finalized, and an owned builder released, before
 * that call returns. Shapes go out through Module1._ToCPP and come back through Module1._ToNET.
 * ShapeSet and BlockIterator arguments travel as their own native pointers. No block position or
 * validity data is kept in managed fields; all such state is in the native builder.
 */
namespace Occt
{
  public partial class TopOpeBRepBuild_BlockBuilder : NativeHandles.NativeBlockBuilderOwner
  {
    /// <summary>
    /// Reinterprets an address without building a wrapper; IntPtr.Zero gives a null pointer.
    /// </summary>
    public static unsafe global::TopOpeBRepBuild_BlockBuilder* To(System.IntPtr instancePtr)
    {
      if (instancePtr == System.IntPtr.Zero)
      {
        return null;
      }
      return (global::TopOpeBRepBuild_BlockBuilder*)instancePtr.ToPointer();
    }

    /// <summary class="CS">
    /// 从构造函数: Occt.TopOpeBRepBuild_BlockBuilder::Occt.TopOpeBRepBuild_BlockBuilder()
    /// </summary>
    /// <param name="instance">源对象的内存对象</param>
    /// <param name="deleteOnFinalize">设置对象是否随对象销毁释放内存</param>
    public unsafe static TopOpeBRepBuild_BlockBuilder Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
    {
      // A zero address yields null instead of a wrapper around a null pointer; otherwise
      // deleteOnFinalize decides whether the new wrapper owns the builder.
      if (instance == System.IntPtr.Zero) { return null; }
      return new Occt.TopOpeBRepBuild_BlockBuilder((global::TopOpeBRepBuild_BlockBuilder*)instance.ToPointer(), deleteOnFinalize);
    }

    /// <summary class="CS">
    /// 从构造函数: Occt.TopOpeBRepBuild_BlockBuilder::Occt.TopOpeBRepBuild_BlockBuilder()
    /// </summary>
    /// <param name="instance">源对象的内存对象</param>
    public unsafe static TopOpeBRepBuild_BlockBuilder Cast(System.IntPtr instance)
    {
      // The same null rule applies; ownership is left to the single-pointer constructor.
      if (instance == System.IntPtr.Zero) { return null; }
      return new Occt.TopOpeBRepBuild_BlockBuilder((global::TopOpeBRepBuild_BlockBuilder*)instance.ToPointer());
    }

    /// <summary>
    /// Since the copy is non-owning, disposing it never releases the builder, and it is only usable
    /// while the owning wrapper keeps the address valid.
    /// </summary>
    public override unsafe object Clone()
    {
      // The copy shares the native address but does not own it.
      return new TopOpeBRepBuild_BlockBuilder((global::TopOpeBRepBuild_BlockBuilder*)this.NativeInstance, false);
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockBuilder::MakeBlock (Occt.TopOpeBRepBuild_ShapeSet SS)
    /// </summary>
    /// <param name="SS">托管输入类</param>
    public unsafe void MakeBlock(Occt.TopOpeBRepBuild_ShapeSet SS)
    {
      // Nothing native is called when SS is null: the NullReferenceException is thrown before
      // Module1.ccpf.
      global::TopOpeBRepBuild_BlockBuilder* pThis = this.NativeInstance;
      if (ReferenceEquals(SS, null)) { throw new System.NullReferenceException(); }
      global::TopOpeBRepBuild_ShapeSet* __SS = SS.NativeInstance;

      // The shape set is passed as its raw native pointer, not converted through _ToCPP.
      Module1.ccpf(pThis, __SS);
      System.GC.KeepAlive(this);
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockBuilder::InitBlock ()
    /// </summary>
    public unsafe void InitBlock()
    {
      // Forwards to Module1.ccpe; the position it sets lives in the native builder and is what
      // MoreBlock and NextBlock act on.
      Module1.ccpe(this.NativeInstance);
      System.GC.KeepAlive(this);
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockBuilder::MoreBlock ()
    /// </summary>
    public unsafe bool MoreBlock
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // The result comes straight from Module1.ccpi with no managed caching, so it reflects the
        // builder's state at the moment of the call.
        bool __ret = Module1.ccpi(this.NativeInstance);
        System.GC.KeepAlive(this);
        return __ret;
      }
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockBuilder::NextBlock ()
    /// </summary>
    public unsafe void NextBlock()
    {
      // Forwards to Module1.ccpd; no managed counter is kept.
      Module1.ccpd(this.NativeInstance);
      System.GC.KeepAlive(this);
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockBuilder::Element (Occt.TopoDS_Shape S)
    /// </summary>
    /// <param name="S">托管输入类</param>
    public unsafe int Element(TopoDS_Shape S)
    {
      global::TopOpeBRepBuild_BlockBuilder* pThis = this.NativeInstance;
      global::TopoDS_Shape* __S;
      // The managed shape is converted by _ToCPP and looked up through Module1.ccpc, whose int
      // result is returned unchanged.
      __S = Module1._ToCPP(S);

      int __ret = Module1.ccpc(pThis, __S);
      System.GC.KeepAlive(this);
      return __ret;
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockBuilder::Element (System.Int32 I)
    /// </summary>
    /// <param name="I">整数</param>
    public unsafe TopoDS_Shape Element(int I)
    {
      // Same native entry name as the shape overload, selected here by the int argument; the
      // native shape returned is turned into a managed TopoDS_Shape by _ToNET.
      TopoDS_Shape __ret = Module1._ToNET(Module1.ccpc(this.NativeInstance, I));
      System.GC.KeepAlive(this);
      return __ret;
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockBuilder::Element (Occt.TopOpeBRepBuild_BlockIterator BI)
    /// </summary>
    /// <param name="BI">托管输入类</param>
    public unsafe TopoDS_Shape Element(Occt.TopOpeBRepBuild_BlockIterator BI)
    {
      global::TopOpeBRepBuild_BlockBuilder* pThis = this.NativeInstance;
      // A null iterator throws before Module1.ccpc is reached.
      if (ReferenceEquals(BI, null)) { throw new System.NullReferenceException(); }
      global::TopOpeBRepBuild_BlockIterator* __BI = BI.NativeInstance;

      TopoDS_Shape __ret = Module1._ToNET(Module1.ccpc(pThis, __BI));
      System.GC.KeepAlive(this);
      return __ret;
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockBuilder::ElementIsValid (System.Int32 I)
    /// </summary>
    /// <param name="I">整数</param>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool ElementIsValid(int I)
    {
      // Index-based check; the iterator overload below reaches the same Module1.ccpb name with the
      // iterator's native pointer instead.
      bool __ret = Module1.ccpb(this.NativeInstance, I);
      System.GC.KeepAlive(this);
      return __ret;
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockBuilder::ElementIsValid (Occt.TopOpeBRepBuild_BlockIterator BI)
    /// </summary>
    /// <param name="BI">托管输入类</param>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool ElementIsValid(Occt.TopOpeBRepBuild_BlockIterator BI)
    {
      global::TopOpeBRepBuild_BlockBuilder* pThis = this.NativeInstance;
      // A null iterator throws NullReferenceException before any native call.
      if (ReferenceEquals(BI, null)) { throw new System.NullReferenceException(); }
      global::TopOpeBRepBuild_BlockIterator* __BI = BI.NativeInstance;

      bool __ret = Module1.ccpb(pThis, __BI);
      System.GC.KeepAlive(this);
      return __ret;
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockBuilder::AddElement (Occt.TopoDS_Shape S)
    /// </summary>
    /// <param name="S">托管输入类</param>
    public unsafe int AddElement(TopoDS_Shape S)
    {
      global::TopOpeBRepBuild_BlockBuilder* pThis = this.NativeInstance;
      global::TopoDS_Shape* __S;
      // The shape is converted by _ToCPP, and the int from Module1.ccpa is returned unchanged.
      __S = Module1._ToCPP(S);

      int __ret = Module1.ccpa(pThis, __S);
      System.GC.KeepAlive(this);
      return __ret;
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockBuilder::SetValid (System.Int32 I, System.Boolean isvalid)
    /// </summary>
    /// <param name="I">整数</param>
    /// <param name="isvalid">逻辑量</param>
    public unsafe void SetValid(int I, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isvalid)
    {
      // Flag for the element at index I; the iterator overload sets it through the same
      // Module1.ccoz name.
      Module1.ccoz(this.NativeInstance, I, isvalid);
      System.GC.KeepAlive(this);
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockBuilder::SetValid (Occt.TopOpeBRepBuild_BlockIterator BI, System.Boolean isvalid)
    /// </summary>
    /// <param name="BI">托管输入类</param>
    /// <param name="isvalid">逻辑量</param>
    public unsafe void SetValid(Occt.TopOpeBRepBuild_BlockIterator BI, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isvalid)
    {
      global::TopOpeBRepBuild_BlockBuilder* pThis = this.NativeInstance;
      // Null BI throws before Module1.ccoz is called, so no flag is changed.
      if (ReferenceEquals(BI, null)) { throw new System.NullReferenceException(); }
      global::TopOpeBRepBuild_BlockIterator* __BI = BI.NativeInstance;

      Module1.ccoz(pThis, __BI, isvalid);
      System.GC.KeepAlive(this);
    }

    /// <summary class="CS">
    /// 函数: Occt.TopOpeBRepBuild_BlockBuilder::CurrentBlockIsRegular ()
    /// </summary>
    public unsafe bool CurrentBlockIsRegular
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // Read fresh from Module1.ccpg on each access.
        bool __ret = Module1.ccpg(this.NativeInstance);
        System.GC.KeepAlive(this);
        return __ret;
      }
    }
  }
}
