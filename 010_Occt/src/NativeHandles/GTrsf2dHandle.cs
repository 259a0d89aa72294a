/*
 * Supplies DeleteInstance for gp_GTrsf2d handles. A non-null native pointer is passed to
 * Module1.bpiv and the field is then cleared, so a repeat call does nothing.
 */
namespace NativeHandles
{
  public abstract unsafe class GTrsf2dHandle : GTrsf2dHandleBase
  {
    public GTrsf2dHandle(global::gp_GTrsf2d* instance, bool deleteOnFinalize)
      : base(instance, deleteOnFinalize)
    {
    }

    public GTrsf2dHandle(global::gp_GTrsf2d* instance)
      : base(instance)
    {
    }

    protected override void DeleteInstance()
    {
      global::gp_GTrsf2d* instance = _NativeInstance;
      if (instance != null)
      {
        global::Module1.bpiv(instance);
        _NativeInstance = null;
      }
    }
  }
}
