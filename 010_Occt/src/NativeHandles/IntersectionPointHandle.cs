/*
 * Supplies the release step that IntersectionPointWrapper calls for owned instances, passing the
 * pointer to bcai and then bpiv.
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
	public abstract unsafe partial class IntersectionPointHandle : IntersectionPointWrapper {
		protected override void DeleteInstance() {
			var ptr1 = _NativeInstance;
			if (0 != (nint)ptr1) {
				Occt.Module1.bcai(ptr1);
				Occt.Module1.bpiv((void*)ptr1);
				// Cleared so a second call skips both.
				_NativeInstance = null;
			}
		}
	}
}
