/*
 * Managed wrapper for the native XCAFDoc_Location attribute that exposes its type descriptor and
 * GUID and resolves native pointers to the most derived registered wrapper.
 */
using System;

namespace Occt
{
	public unsafe class XCAFDoc_Location : TDF_Attribute
	{
		public XCAFDoc_Location(global::XCAFDoc_Location* instance) : base((global::TDF_Attribute*)instance) { }
		public XCAFDoc_Location(NativeHandles.NativeInit.InitMode init) : base(init) { }
		public new static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.XCAFDoc_Location_type_descriptor());
			}
		}

		/// <summary>
		/// For example, if subclassMap lists two types under XCAFDoc_Location and the first returns
		/// null, the second one's result is returned. If both return null, a new XCAFDoc_Location
		/// wraps val.
		/// </summary>
		public new static XCAFDoc_Location DownCast(global::XCAFDoc_Location* val)
		{
			if (val == null)
				return null;
			var derived = false;
			object result = null;
			var type = typeof(XCAFDoc_Location);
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

			return derived ? (XCAFDoc_Location)result : new XCAFDoc_Location(val);
		}

		public new static XCAFDoc_Location DownCast(IntPtr val)
		{
			return DownCast((global::XCAFDoc_Location*)val.ToPointer());
		}

		public static Standard_GUID ID
		{
			get
			{
				// Each read creates a separate Standard_GUID wrapper around the native value.
				return new Standard_GUID(Module1.XCAFDoc_Location_ID());
			}
		}
	}
}
