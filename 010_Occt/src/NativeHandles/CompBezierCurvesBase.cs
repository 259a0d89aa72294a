/*
 * Frees the native Convert_CompBezierCurvesToBSplineCurve behind the 3D Bezier wrapper by running
 * its destructor, handing it to Module1.bpiv and nulling the pointer.
 */
namespace NativeHandles
{
	public abstract partial class CompBezierCurvesBase : CompBezierNativeBase
	{
		protected override unsafe void DeleteInstance() {
			global::Convert_CompBezierCurvesToBSplineCurve* instance = _NativeInstance;
			if (instance != null) {
				global::Convert_CompBezierCurvesToBSplineCurve* toDelete = instance;
				Module1.occt_Convert_CompBezierCurvesToBSplineCurve_Destructor(toDelete);
				Module1.bpiv((void*)toDelete);
				_NativeInstance = null;
			}
		}
	}
}
