/*
 * Releases the native Convert_CompBezierCurves2dToBSplineCurve2d object held by the 2D Bezier
 * wrapper. It runs its destructor, passes it to Module1.bpiv, then clears the pointer.
 */
namespace NativeHandles
{
	public abstract partial class Bezier2dCurvesBase : Bezier2dCurvesObjectBase
	{
		protected override unsafe void DeleteInstance() {
			global::Convert_CompBezierCurves2dToBSplineCurve2d* instance = _NativeInstance;
			if (instance != null) {
				global::Convert_CompBezierCurves2dToBSplineCurve2d* toDelete = instance;
				Module1.occt_Convert_CompBezierCurves2dToBSplineCurve2d_Destructor(toDelete);
				Module1.bpiv((void*)toDelete);
				_NativeInstance = null;
			}
		}
	}
}
