/*
 * Wraps a native Aspect_CircularGrid as an Aspect_Grid subclass and turns raw pointers into the
 * most derived registered wrapper. DownCast asks each subclass that classTree.subclassMap lists
 * for this type to wrap the same pointer, calling it through reflection, and falls back to a plain
 * Aspect_CircularGrid wrapper.
 */
using NativeHandles;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	using System.Reflection;

	public unsafe class  Aspect_CircularGrid : Aspect_Grid
	{
		public Aspect_CircularGrid (global::Aspect_CircularGrid* instance) : base ((global::Aspect_Grid*) instance) {}

		public Aspect_CircularGrid (NativeInit.InitMode init) : base (init){}

		public static Standard_Type type_descriptor
		{
			get
			{
				// Each read calls the native module again and converts the result with _ToNET;
				// nothing is cached.
				return SwigCLR._Module._ToNET(SwigCLR._Module.brip());
			}
		}

		/// <summary>
		/// Return dynamic type of the object: delegate downcast call to child class
		/// </summary>
		/// <param name="val">Base class instance</param>
		/// <returns>Child class instance</returns>
		public static new Aspect_CircularGrid DownCast(global::Aspect_CircularGrid* val)
		{
			if (val == null)
			{
				return null;
			}

			Type type = typeof (Aspect_CircularGrid);
			if (classTree.subclassMap.ContainsKey(type))
			{
				foreach (var subtype in classTree.subclassMap[type])
				{
					var args = new Object[1];
					// Call recurcively for each derived class
					IntPtr val2 = new((void*)val);
					args[0] = val2;

					// An IntPtr argument makes InvokeMember bind to the subtype's public static
					// DownCast(IntPtr). The first non-null result is returned, so the list order
					// decides the wrapper type.
					var res = subtype.InvokeMember("DownCast"
						,BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public
						, null, null, args);

					if (res != null)
					{
						return (Aspect_CircularGrid) res;
					}
				}
			}

			return new Aspect_CircularGrid (val);
		}

		public static new Aspect_CircularGrid DownCast (IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer, for which DownCast returns null.
			return DownCast ((global::Aspect_CircularGrid*) val.ToPointer ());
		}
	}
}
