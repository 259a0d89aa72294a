/*
 * Releases the wrapped native pointer, viewed as Geom2dAdaptor_Curve, through ated and then bpiv.
 */
using System;
using System.Xml.Serialization;
using System.Security;
using System.Runtime.ExceptionServices;
using Occt;

namespace NativeHandles {
	/// <summary>
	/// 负责释放原生实例的抽象类
	/// </summary>
	public abstract unsafe partial class AdaptorCurveHandle : ElementHandleBase {
		protected override void DeleteInstance() {
			var ptr1 = _NativeInstance;
			if (0 != (nint)ptr1) {
				Occt.Module1.ated((Geom2dAdaptor_Curve*)ptr1);
				Occt.Module1.bpiv((void*)ptr1);
				// Nulling the field makes a second call do nothing.
				_NativeInstance = null;
			}
		}
	}
}
