/*
 * Managed wrapper for the native XCAFDoc_ViewTool attribute, giving its type descriptor, its GUID
 * and a reflective DownCast to the most derived registered wrapper type.
 */
using System;

namespace Occt
{
	public unsafe class XCAFDoc_ViewTool : TDF_Attribute
	{
		public XCAFDoc_ViewTool(global::XCAFDoc_ViewTool* instance) : base((global::TDF_Attribute*)instance) { }
		public XCAFDoc_ViewTool(NativeHandles.NativeInit.InitMode init) : base(init) { }
		public new static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.XCAFDoc_ViewTool_type_descriptor());
			}
		}

		/// <summary>
		/// When subclassMap has no XCAFDoc_ViewTool entry, or every listed subtype returns null, a
		/// new XCAFDoc_ViewTool wraps val. A null val returns null before any lookup.
		/// </summary>
		public new static XCAFDoc_ViewTool DownCast(global::XCAFDoc_ViewTool* val)
		{
			if (val == null)
				return null;
			var derived = false;
			object result = null;
			var type = typeof(XCAFDoc_ViewTool);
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

			return derived ? (XCAFDoc_ViewTool)result : new XCAFDoc_ViewTool(val);
		}

		public new static XCAFDoc_ViewTool DownCast(IntPtr val)
		{
			return DownCast((global::XCAFDoc_ViewTool*)val.ToPointer());
		}

		public static Standard_GUID ID
		{
			get
			{
				// A fresh Standard_GUID wrapper is created on every read.
				return new Standard_GUID(Module1.XCAFDoc_ViewTool_ID());
			}
		}
	}
}
