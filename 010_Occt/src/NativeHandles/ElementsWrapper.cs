/*
 * Releases the wrapped native pointer by passing it to bbzp with the argument 1.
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
	public abstract unsafe partial class ElementsWrapper : ElementsWrapperBase {
		protected override void DeleteInstance() {
			var ptr1 = _NativeInstance;
			if (0 != (nint)ptr1) {
				Occt.Module1.bbzp(ptr1, 1);
				// Cleared so later calls skip the release.
				_NativeInstance = null;
			}
		}
	}
}
