/*
 * Supplies the DeleteInstance override for the least-squares spline object: a nonzero pointer goes
 * to Module1.bcuh and then Module1.bpiv, and the field is nulled.
 */
using System;
namespace NativeHandles
{
	public abstract partial class LeastSquareBSplineWrapper : LeastSquareBSplineWrapperBase
	///结构体包装类型
	{
		#region DANGEROUS
		protected override unsafe void DeleteInstance()
		{
			var inst = _NativeInstance;
			if (0 != (nint)inst) {
				GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox* pinst = inst;
				Module1.bcuh(pinst);
				Module1.bpiv(pinst);
				_NativeInstance = null;
			}
		}
		#endregion DANGEROUS
	}
}
