/*
 * Implements DeleteInstance for gp_Mat2d handles by passing a non-null pointer to Module1.bpiv and
 * then nulling the field. That leaves IsDisposed true and turns repeat calls into no-ops.
 */
namespace NativeHandles
{
  public abstract unsafe class Matrix2dHandle : Matrix2dHandleBase
  {
    public Matrix2dHandle(global::gp_Mat2d* instance, bool deleteOnFinalize)
      : base(instance, deleteOnFinalize)
    {
    }

    public Matrix2dHandle(global::gp_Mat2d* instance)
      : base(instance)
    {
    }

    protected override void DeleteInstance()
    {
      global::gp_Mat2d* instance = _NativeInstance;
      if (instance != null)
      {
        global::Module1.bpiv(instance);
        _NativeInstance = null;
      }
    }
  }
}
