/*
 * Gives ClassifierHandleBase a working DeleteInstance: a non-null Geom2dHatch_Classifier pointer
 * goes to Module1.bbzm with 1, and then the field is cleared.
 */
namespace NativeHandles
{
	using System;
	
	/// <summary> 销毁自身本机内存。</summary>
	public unsafe abstract partial class ClassifierHandle : global::NativeHandles.ClassifierHandleBase
	{
		/// <summary> 子类重写，判断切换调用。</summary>
		protected override void DeleteInstance()
		{
			var tempNativeInstance = this._NativeInstance;
			if (IntPtr.Zero == new IntPtr(tempNativeInstance))
			{
				return;
			}
			
			Module1.bbzm(tempNativeInstance, 1);
			this._NativeInstance = null;
		}
	}
}
