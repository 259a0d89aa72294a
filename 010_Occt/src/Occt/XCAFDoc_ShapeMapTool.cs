/*
 * Managed wrapper for the native XCAFDoc_ShapeMapTool attribute, exposing the native type
 * descriptor and a DownCast that picks the most derived registered wrapper for a pointer.
 */
using System;

namespace Occt
{
	public unsafe class XCAFDoc_ShapeMapTool : TDF_Attribute
	{
		public XCAFDoc_ShapeMapTool(global::XCAFDoc_ShapeMapTool* instance) : base((global::TDF_Attribute*)instance) { }
		public XCAFDoc_ShapeMapTool(NativeHandles.NativeInit.InitMode init) : base(init) { }
		public new static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.XCAFDoc_ShapeMapTool_type_descriptor());
			}
		}

		/// <summary>
		/// Registered subtypes are invoked through reflection with the pointer boxed as an IntPtr.
		/// The first non-null answer is cast to XCAFDoc_ShapeMapTool, and when there is none a
		/// plain wrapper is created.
		/// </summary>
		public new static XCAFDoc_ShapeMapTool DownCast(global::XCAFDoc_ShapeMapTool* val)
		{
			if (val == null)
				return null;
			var derived = false;
			object result = null;
			var type = typeof(XCAFDoc_ShapeMapTool);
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

			return derived ? (XCAFDoc_ShapeMapTool)result : new XCAFDoc_ShapeMapTool(val);
		}

		public new static XCAFDoc_ShapeMapTool DownCast(IntPtr val)
		{
			return DownCast((global::XCAFDoc_ShapeMapTool*)val.ToPointer());
		}
	}
}
