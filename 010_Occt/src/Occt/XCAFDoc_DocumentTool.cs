/*
 * Managed wrapper for the native XCAFDoc_DocumentTool attribute, built on TDF_Attribute, which
 * exposes the native type descriptor and GUID and turns a native pointer into the most derived
 * registered wrapper.
 */
using System;

namespace Occt
{
	public unsafe class XCAFDoc_DocumentTool : TDF_Attribute
	{
		public XCAFDoc_DocumentTool(global::XCAFDoc_DocumentTool* instance) : base((global::TDF_Attribute*)instance) { }
		public XCAFDoc_DocumentTool(NativeHandles.NativeInit.InitMode init) : base(init) { }
		public new static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.XCAFDoc_DocumentTool_type_descriptor());
			}
		}

		/// <summary>
		/// A null pointer yields null. Otherwise each type listed under XCAFDoc_DocumentTool in
		/// classTree.subclassMap is asked in turn, through its public static DownCast taking an
		/// IntPtr, and the first non-null answer is returned. With no entry or no answer, the
		/// pointer is wrapped as a plain XCAFDoc_DocumentTool.
		/// </summary>
		public new static XCAFDoc_DocumentTool DownCast(global::XCAFDoc_DocumentTool* val)
		{
			if (val == null)
				return null;
			var derived = false;
			object result = null;
			var type = typeof(XCAFDoc_DocumentTool);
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

			return derived ? (XCAFDoc_DocumentTool)result : new XCAFDoc_DocumentTool(val);
		}

		public new static XCAFDoc_DocumentTool DownCast(IntPtr val)
		{
			return DownCast((global::XCAFDoc_DocumentTool*)val.ToPointer());
		}

		public static Standard_GUID ID
		{
			get
			{
				// A new Standard_GUID wrapper is built on every read.
				return new Standard_GUID(Module1.XCAFDoc_DocumentTool_ID());
			}
		}
	}
}
