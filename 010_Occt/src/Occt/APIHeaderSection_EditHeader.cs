using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Editor wrapper for STEP header data, reached through IFSelect_Editor.DownCast when it is
	/// registered as a subclass.
	/// </summary>
	public class APIHeaderSection_EditHeader : IFSelect_Editor
	{
		public unsafe APIHeaderSection_EditHeader(global::APIHeaderSection_EditHeader* instance)
			: base((global::IFSelect_Editor*)instance)
		{
		}

		public APIHeaderSection_EditHeader(NativeInit.InitMode init)
			: base(init)
		{
		}

		/// <summary>
		/// Runtime type descriptor of the native header-editor class.
		/// </summary>
		public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.brdd());

		/// <summary>
		///  Return new instance or nullptr if failed.
		///  Automatically checks the handle for null then it does downcast to the correct derived class when called with base class type.
		/// </summary>
		public static unsafe APIHeaderSection_EditHeader DownCast(global::APIHeaderSection_EditHeader* val)
		{
			if (val == null)
			{
				return null;
			}
			Type type = typeof(APIHeaderSection_EditHeader);
			// With no subclass entry for this type, the loop is skipped and this class wraps the
			// pointer directly.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type current in Standard_Transient.classTree.subclassMap[type])
				{
					object[] parameters = new object[1] { new IntPtr(val) };
					object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, parameters);
					if (obj != null)
					{
						return (APIHeaderSection_EditHeader)obj;
					}
				}
			}
			return new APIHeaderSection_EditHeader(val);
		}

		/// <summary>
		///  Return new instance or nullptr if failed.
		///  Automatically checks the handle for null then it does downcast to the correct derived class when called with base class type.
		/// </summary>
		public static unsafe APIHeaderSection_EditHeader DownCast(IntPtr val)
		{
			return DownCast((global::APIHeaderSection_EditHeader*)val.ToPointer());
		}
	}
}
