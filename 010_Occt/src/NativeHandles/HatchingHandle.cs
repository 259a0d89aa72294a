/*
 * Supplies the release step that HatchingWrapper calls for owned instances: the pointer goes to
 * bbzx with 1.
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
	public abstract unsafe partial class HatchingHandle : HatchingWrapper {
		protected override void DeleteInstance() {
			var ptr1 = _NativeInstance;
			if (0 != (nint)ptr1) {
				Occt.Module1.bbzx(ptr1, 1);
				// Nulling stops a repeat release.
				_NativeInstance = null;
			}
		}
	}
}
