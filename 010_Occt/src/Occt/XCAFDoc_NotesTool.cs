/*
 * Managed wrapper for the native XCAFDoc_NotesTool attribute that reports its type descriptor and
 * turns native pointers into the most derived registered wrapper.
 */
using System;

namespace Occt
{
	public unsafe class XCAFDoc_NotesTool : TDF_Attribute
	{
		public XCAFDoc_NotesTool(global::XCAFDoc_NotesTool* instance) : base((global::TDF_Attribute*)instance) { }
		public XCAFDoc_NotesTool(NativeHandles.NativeInit.InitMode init) : base(init) { }
		public new static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.XCAFDoc_NotesTool_type_descriptor());
			}
		}

		/// <summary>
		/// Returns null for a null pointer. Otherwise it asks each type listed under
		/// XCAFDoc_NotesTool in classTree.subclassMap, stopping at the first non-null result, and
		/// falls back to wrapping val directly.
		/// </summary>
		public new static XCAFDoc_NotesTool DownCast(global::XCAFDoc_NotesTool* val)
		{
			if (val == null)
				return null;
			var derived = false;
			object result = null;
			var type = typeof(XCAFDoc_NotesTool);
			if (classTree.subclassMap.ContainsKey(type))
			{
				foreach (var derivedType in classTree.subclassMap[type])
				{
					var obj = new object[] { new IntPtr(val) };
					result = derivedType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, obj);
					if (result != null)
					{
						derived = true;
						break;
					}
				}
			}

			return derived ? (XCAFDoc_NotesTool)result : new XCAFDoc_NotesTool(val);
		}

		public new static XCAFDoc_NotesTool DownCast(IntPtr val)
		{
			return DownCast((global::XCAFDoc_NotesTool*)val.ToPointer());
		}
	}
}
