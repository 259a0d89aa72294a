/*
 * Supplies the DeleteInstance override for GeomInt_IntSS: a nonzero pointer goes to Module1.bcjv
 * and then Module1.bpiv, and the field is nulled.
 */
using System;
namespace NativeHandles
{
	public abstract partial class IntersectionSolverWrapper : IntersectionWrapper
	///结构体包装类型
	{
		#region DANGEROUS
		protected override unsafe void DeleteInstance()
		{
			var inst = _NativeInstance;
			if (0 != (nint)inst) {
				GeomInt_IntSS* pinst = inst;
				Module1.bcjv(pinst);
				Module1.bpiv(pinst);
				_NativeInstance = null;
			}
		}
		#endregion DANGEROUS
	}
}
