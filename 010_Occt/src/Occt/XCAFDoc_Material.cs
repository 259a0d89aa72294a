/*
 * Managed wrapper for the native XCAFDoc_Material attribute, giving its native type descriptor,
 * its GUID, and a reflective DownCast to the most derived registered wrapper.
 */
using System;

namespace Occt
{
	public unsafe class XCAFDoc_Material : TDF_Attribute
	{
		public XCAFDoc_Material(global::XCAFDoc_Material* instance) : base((global::TDF_Attribute*)instance) { }
		public XCAFDoc_Material(NativeHandles.NativeInit.InitMode init) : base(init) { }
		public new static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.XCAFDoc_Material_type_descriptor());
			}
		}

		/// <summary>
		/// The order of the subclassMap list matters, since the loop stops at the first subtype
		/// whose DownCast returns non-null. A type with no entry always gets a plain
		/// XCAFDoc_Material around val.
		/// </summary>
		public new static XCAFDoc_Material DownCast(global::XCAFDoc_Material* val)
		{
			if (val == null)
				return null;
			var derived = false;
			object result = null;
			var type = typeof(XCAFDoc_Material);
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

			return derived ? (XCAFDoc_Material)result : new XCAFDoc_Material(val);
		}

		public new static XCAFDoc_Material DownCast(IntPtr val)
		{
			return DownCast((global::XCAFDoc_Material*)val.ToPointer());
		}

		public static Standard_GUID ID
		{
			get
			{
				// Returns a new Standard_GUID wrapper on each access.
				return new Standard_GUID(Module1.XCAFDoc_Material_ID());
			}
		}
	}
}
