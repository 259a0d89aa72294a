/*
 * Managed wrapper for the native XCAFDoc_GeomTolerance attribute that reports its native type
 * descriptor and maps native pointers to the most derived registered wrapper type.
 */
using System;

namespace Occt
{
	public unsafe class XCAFDoc_GeomTolerance : TDF_Attribute
	{
		public XCAFDoc_GeomTolerance(global::XCAFDoc_GeomTolerance* instance) : base((global::TDF_Attribute*)instance) { }
		public XCAFDoc_GeomTolerance(NativeHandles.NativeInit.InitMode init) : base(init) { }
		public new static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.XCAFDoc_GeomTolerance_type_descriptor());
			}
		}

		/// <summary>
		/// Reflection passes the pointer as an IntPtr, so each registered subtype needs a public
		/// static DownCast(IntPtr). The first non-null result is returned, and if none comes back a
		/// plain wrapper is built over val.
		/// </summary>
		public new static XCAFDoc_GeomTolerance DownCast(global::XCAFDoc_GeomTolerance* val)
		{
			if (val == null)
				return null;
			var derived = false;
			object result = null;
			var type = typeof(XCAFDoc_GeomTolerance);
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

			return derived ? (XCAFDoc_GeomTolerance)result : new XCAFDoc_GeomTolerance(val);
		}

		/// <summary>
		/// Only reinterprets the address; a zero IntPtr becomes a null pointer, for which the typed
		/// overload returns null.
		/// </summary>
		public new static XCAFDoc_GeomTolerance DownCast(IntPtr val)
		{
			return DownCast((global::XCAFDoc_GeomTolerance*)val.ToPointer());
		}
	}
}
