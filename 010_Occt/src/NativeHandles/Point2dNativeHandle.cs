/*
 * Deletes an owned native point through Point2d_Destruct and then bpiv, and nulls the pointer.
 */
namespace NativeHandles
{
	public abstract partial class Point2dNativeHandle : Point2dNativeBase
	{
		protected override unsafe void DeleteInstance()
		{
			global::TopOpeBRep_Point2d* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.Point2d_Destruct(instance);
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}
