using Occt;

namespace NativeHandles
{
	unsafe public abstract partial class PairOfIndexOwningHandle : NativePairOfIndexObject
	{
		protected override void DeleteInstance()
		{
			global::BRepMesh_PairOfIndex* instance = _NativeInstance;
			if (instance != null)
			{
				// Frees the 8-byte native pair and clears the field so a repeated call does
				// nothing.
				NativeMethods.delete(instance, 8u);
				_NativeInstance = null;
			}
		}
	}

}
