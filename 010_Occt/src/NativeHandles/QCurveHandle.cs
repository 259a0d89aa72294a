/*
 * Releases a non-null Geom2dGcc_QCurve in two calls. First Module1.ated gets the address 8 bytes
 * in, typed Geom2dAdaptor_Curve*, then Module1.bpiv gets the whole pointer, and the field is
 * nulled.
 */
namespace NativeHandles
{
	using System;
	
	/// <summary> 销毁自身本机内存。</summary>
	public unsafe abstract partial class QCurveHandle : global::NativeHandles.QCurveHandleBase
	{
		/// <summary> 子类重写，判断切换调用。</summary>
		protected override void DeleteInstance()
		{
			var tempNativeInstance = this._NativeInstance;
			if (IntPtr.Zero == new IntPtr(tempNativeInstance))
			{
				return;
			}
			
			var tempNativeInstanceType = tempNativeInstance;
			Module1.ated((Geom2dAdaptor_Curve*)((byte*)tempNativeInstanceType + 8));
			Module1.bpiv(tempNativeInstance);
			this._NativeInstance = null;
		}
	}
}
