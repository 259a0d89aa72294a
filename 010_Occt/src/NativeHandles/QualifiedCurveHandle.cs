/*
 * Frees a non-null Geom2dGcc_QualifiedCurve by calling Module1.ated on the address 8 bytes in,
 * cast to Geom2dAdaptor_Curve*, then Module1.bpiv on the full pointer, and finally clears the
 * field.
 */
namespace NativeHandles
{
	using System;
	
	/// <summary> 销毁自身本机内存。</summary>
	public unsafe abstract partial class QualifiedCurveHandle : global::NativeHandles.QualifiedCurveHandleBase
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
