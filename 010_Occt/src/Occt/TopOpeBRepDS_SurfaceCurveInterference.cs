/*
 * Wraps a native surface–curve interference and maps native pointers to the most specific
 * registered managed subclass. DownCast looks up subclasses of this type in
 * Standard_Transient.classTree.subclassMap. It calls each subclass's public static DownCast
 * through reflection and returns the first non-null result. Otherwise it falls back to a plain
 * wrapper of this class.
 */
using global::System;

namespace Occt
{
	public class TopOpeBRepDS_SurfaceCurveInterference : TopOpeBRepDS_Interference
	{
		public unsafe static Standard_Type type_descriptor
		{
			get
			{
				// Converts the native descriptor from Module1.cctu into a managed Standard_Type.
				return Module1._ToNET(Module1.cctu());
			}
		}

		public unsafe new static TopOpeBRepDS_SurfaceCurveInterference DownCast(global::TopOpeBRepDS_SurfaceCurveInterference* val)
		{
			if (val == null)
			{
				// A null native pointer gives null rather than an empty wrapper.
				return null;
			}
			Type type = typeof(TopOpeBRepDS_SurfaceCurveInterference);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type subclass in Standard_Transient.classTree.subclassMap[type])
				{
					// The pointer is passed as IntPtr, so reflection binds to each subclass's
					// IntPtr overload.
					var args = new object[1] { new IntPtr(val) };
					object obj = subclass.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, null, args);
					if (obj != null)
					{
						return (TopOpeBRepDS_SurfaceCurveInterference)obj;
					}
				}
			}
			return new TopOpeBRepDS_SurfaceCurveInterference(val);
		}

		public unsafe new static TopOpeBRepDS_SurfaceCurveInterference DownCast(IntPtr val)
		{
			return DownCast((global::TopOpeBRepDS_SurfaceCurveInterference*)val.ToPointer());
		}

		public unsafe TopOpeBRepDS_SurfaceCurveInterference(global::TopOpeBRepDS_SurfaceCurveInterference* instance)
			: base((global::TopOpeBRepDS_Interference*)instance)
		{
		}

		public TopOpeBRepDS_SurfaceCurveInterference(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}
	}
}
