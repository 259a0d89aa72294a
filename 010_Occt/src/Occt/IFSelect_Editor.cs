using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Simply defines an editor, with generic services.
	/// </summary>
	public class IFSelect_Editor : Standard_Transient
	{
		public unsafe IFSelect_Editor(global::IFSelect_Editor* instance)
			: base((global::Standard_Transient*)instance)
		{
		}

		public IFSelect_Editor(NativeInit.InitMode init)
			: base(init)
		{
		}

		/// <summary>
		/// Runtime type descriptor of the native editor class.
		/// </summary>
		public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.brde());

		/// <summary>
		///  Return new instance or nullptr if failed.
		///  Automatically checks the handle for null then it does downcast to the correct derived class when called with base class type.
		/// </summary>
		public static unsafe IFSelect_Editor DownCast(global::IFSelect_Editor* val)
		{
			if (val == null)
			{
				return null;
			}
			Type type = typeof(IFSelect_Editor);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type current in Standard_Transient.classTree.subclassMap[type])
				{
					// The pointer is boxed as an IntPtr because reflection cannot pass unmanaged
					// pointer types directly.
					object[] parameters = new object[1] { new IntPtr(val) };
					object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, parameters);
					if (obj != null)
					{
						// The cast holds only if every registered subclass's DownCast returns a
						// type derived from IFSelect_Editor.
						return (IFSelect_Editor)obj;
					}
				}
			}
			return new IFSelect_Editor(val);
		}

		/// <summary>
		///  Return new instance or nullptr if failed.
		///  Automatically checks the handle for null then it does downcast to the correct derived class when called with base class type.
		/// </summary>
		public static unsafe IFSelect_Editor DownCast(IntPtr val)
		{
			return DownCast((global::IFSelect_Editor*)val.ToPointer());
		}
	}
}
