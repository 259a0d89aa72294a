/*
 * Supplies DeleteInstance for GeomInt_LineConstructor: a nonzero pointer goes to Module1.bcjt and
 * then Module1.bpiv, and the field is nulled afterwards.
 */
using System;
namespace NativeHandles
{
	public abstract partial class LineConstructorHandle : LineConstructorWrapper
	///结构体包装类型
	{
		#region DANGEROUS
		protected override unsafe void DeleteInstance()
		{
			var inst = _NativeInstance;
			if (0 != (nint)inst) {
				GeomInt_LineConstructor* pinst = inst;
				Module1.bcjt(pinst);
				Module1.bpiv(pinst);
				_NativeInstance = null;
			}
		}
		#endregion DANGEROUS
	}
}
