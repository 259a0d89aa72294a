/*
 * Supplies deletion for owning check-result wrappers. A non-null pointer is passed to
 * Module1.asyb, then to Module1.bpiv, and then the pointer is cleared.
 */
using System;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	/// <summary>
	/// 原生基类型
	/// </summary>
	public abstract partial class OwnedCheckResultHandle : CheckResultHandle
	{
		#region "方法"
		protected override unsafe void DeleteInstance()
		{
			BOPAlgo_CheckResult* val = this._NativeInstance;
			if (!((IntPtr) val == IntPtr.Zero))
			{	
				BOPAlgo_CheckResult* native = val;
				Module1.asyb(native);
				Module1.bpiv(native);
				this._NativeInstance = null;
			}
		}
		#endregion
	}
}
