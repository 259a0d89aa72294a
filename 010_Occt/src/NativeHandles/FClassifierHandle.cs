using System;
using System.Xml.Serialization;
using System.Security;
using System.Runtime.ExceptionServices;
using Occt;

namespace NativeHandles {
	/// <summary>
	/// 负责释放原生实例的抽象类
	/// </summary>
	public abstract unsafe partial class FClassifierHandle : FClassifierWrapper {
		/// <summary>
		/// Hands the pointer to Geom2dHatch_FClass2dOfClassifier_DeletingDestructor with 1, then nulls the field so the memory is not released
		/// twice.
		/// </summary>
		protected override void DeleteInstance() {
			var ptr1 = _NativeInstance;
			if (0 != (nint)ptr1) {
				Occt.Module1.Geom2dHatch_FClass2dOfClassifier_DeletingDestructor(ptr1, 1);
				_NativeInstance = null;
			}
		}
	}
}
