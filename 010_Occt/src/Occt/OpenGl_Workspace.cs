/*
 * Wraps a native workspace as a Standard_Transient subclass. DownCast picks the most derived
 * registered managed type for a pointer, trying each registered subclass's DownCast by reflection
 * before wrapping the pointer as this type. type_descriptor calls into the native module on every
 * read.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;

namespace Occt
{
	using System;

	unsafe public class OpenGl_Workspace : Standard_Transient
	{
		// Constructors

		public OpenGl_Workspace(global::OpenGl_Workspace* instance) : base((global::Standard_Transient*)instance)
		{
		}
		public OpenGl_Workspace(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		// Properties

		public static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bzhe());
			}
		}

		// Methods

		public static OpenGl_Workspace DownCast(global::OpenGl_Workspace* val)
		{
			if (val == null)
			{
				return null;
			}
			Type type = typeof(OpenGl_Workspace);
			// Only types listed under this class in classTree.subclassMap are tried, and the first
			// non-null result ends the search.
			if (classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type t in classTree.subclassMap[type])
				{
					Object[] param = new Object[] { new IntPtr(val) };
					Object downcast = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, param);
					if (downcast != null)
					{
						return (OpenGl_Workspace)downcast;
					}
				}
			}
			return new OpenGl_Workspace(val);
		}

		/// <summary>
		/// Converts the IntPtr and defers to the pointer overload, so IntPtr.Zero gives null.
		/// </summary>
		public static OpenGl_Workspace DownCast(IntPtr val)
		{
			return DownCast((global::OpenGl_Workspace*)val.ToPointer());
		}
	}
}
