/*
 * Gives DeleteInstance a body for Lin2dTanOblIterNativeBase subclasses: a non-null _NativeInstance
 * goes to Module1.bpiv, then the field is nulled.
 */
namespace NativeHandles
{
	using System;
	
	/// <summary> 销毁自身本机内存。</summary>
	public unsafe abstract partial class IterHandleBase : global::NativeHandles.Lin2dTanOblIterNativeBase
	{
		/// <summary> 子类重写，判断切换调用。</summary>
		protected override void DeleteInstance()
		{
			var tempNativeInstance = this._NativeInstance;
			if (IntPtr.Zero == new IntPtr(tempNativeInstance))
			{
				return;
			}
			
			Module1.bpiv(tempNativeInstance);
			this._NativeInstance = null;
		}
	}
}
