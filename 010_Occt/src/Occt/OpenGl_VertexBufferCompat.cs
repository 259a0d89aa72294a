/*
 * Wraps a native compatibility vertex buffer as a subclass of the managed vertex-buffer wrapper.
 * DownCast picks the most specific managed type registered for this class and falls back to this
 * type. type_descriptor fetches the native type descriptor on each read.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;

namespace Occt
{
	using System;

	unsafe public class OpenGl_VertexBufferCompat : OpenGl_VertexBuffer
	{
		// Constructors

		public OpenGl_VertexBufferCompat(NativeVertexBufferCompat* instance) : base((global::OpenGl_VertexBuffer*)instance)
		{
		}
		public OpenGl_VertexBufferCompat(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		// Properties

		public static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bzgc());
			}
		}

		// Methods

		public static OpenGl_VertexBufferCompat DownCast(NativeVertexBufferCompat* val)
		{
			if (val == null)
			{
				return null;
			}
			Type type = typeof(OpenGl_VertexBufferCompat);
			// Subclasses registered in classTree.subclassMap get the first chance to wrap the
			// pointer. Their order in the map decides which one wins.
			if (classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type t in classTree.subclassMap[type])
				{
					Object[] param = new Object[] { new IntPtr(val) };
					// Each subclass's public static DownCast is invoked by reflection with the
					// address as an IntPtr; a null result means that subclass declined.
					Object downcast = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, param);
					if (downcast != null)
					{
						return (OpenGl_VertexBufferCompat)downcast;
					}
				}
			}
			// No registered subclass accepted the pointer, so it is wrapped as this type.
			return new OpenGl_VertexBufferCompat(val);
		}

		public static OpenGl_VertexBufferCompat DownCast(IntPtr val)
		{
			// A zero IntPtr becomes a null pointer, so this overload returns null for it.
			return DownCast((NativeVertexBufferCompat*)val.ToPointer());
		}
	}
}
