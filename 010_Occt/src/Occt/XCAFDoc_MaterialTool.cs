/*
 * Managed wrapper for the native XCAFDoc_MaterialTool attribute, with its type descriptor, GUID,
 * reflective DownCast and a static density query that forwards a shape label to native code.
 */
using System;

namespace Occt
{
	public unsafe class XCAFDoc_MaterialTool : TDF_Attribute
	{
		public XCAFDoc_MaterialTool(global::XCAFDoc_MaterialTool* instance) : base((global::TDF_Attribute*)instance) { }
		public XCAFDoc_MaterialTool(NativeHandles.NativeInit.InitMode init) : base(init) { }
		public new static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.XCAFDoc_MaterialTool_type_descriptor());
			}
		}

		/// <summary>
		/// Null in, null out. Otherwise registered subtypes are tried in order through their
		/// DownCast(IntPtr), and the plain XCAFDoc_MaterialTool wrapper is used when none answers.
		/// </summary>
		public new static XCAFDoc_MaterialTool DownCast(global::XCAFDoc_MaterialTool* val)
		{
			if (val == null)
				return null;
			var derived = false;
			object result = null;
			var type = typeof(XCAFDoc_MaterialTool);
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

			return derived ? (XCAFDoc_MaterialTool)result : new XCAFDoc_MaterialTool(val);
		}

		public new static XCAFDoc_MaterialTool DownCast(IntPtr val)
		{
			return DownCast((global::XCAFDoc_MaterialTool*)val.ToPointer());
		}

		public static Standard_GUID ID
		{
			get
			{
				return new Standard_GUID(Module1.XCAFDoc_MaterialTool_ID());
			}
		}

		/// <summary>
		/// ShapeL is converted with Module1._ToCPP, and the native result comes back as is, with no
		/// managed checks on the label or the value.
		/// </summary>
		public static double GetDensityForShape(TDF_Label ShapeL)
		{
			return Module1.XCAFDoc_MaterialTool_GetDensityForShape(Module1._ToCPP(ShapeL));
		}
	}
}
