/*
 * Frees the native Convert_CompPolynomialToPoles behind the polynomial wrapper. It runs the
 * destructor, then Module1.bpiv, then sets the pointer to null.
 */
namespace NativeHandles
{
	public abstract partial class PolynomialCurvesBase : PolynomialNativeBase
	{
		protected override unsafe void DeleteInstance() {
			global::Convert_CompPolynomialToPoles* instance = _NativeInstance;
			if (instance != null) {
				global::Convert_CompPolynomialToPoles* toDelete = instance;
				Module1.occt_Convert_CompPolynomialToPoles_Destructor(toDelete);
				Module1.bpiv((void*)toDelete);
				_NativeInstance = null;
			}
		}
	}
}
