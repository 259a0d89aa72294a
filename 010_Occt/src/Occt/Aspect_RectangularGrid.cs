/*
 * Wraps a native Aspect_RectangularGrid as an Aspect_Grid subclass and picks the wrapper type for
 * a raw pointer. DownCast tries, in list order, each subclass that classTree.subclassMap registers
 * for this type, and keeps the first non-null wrapper. If none is listed or none answers, it
 * returns a plain Aspect_RectangularGrid.
 */
using NativeHandles;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	using System.Reflection;

	public unsafe class  Aspect_RectangularGrid : Aspect_Grid
	{
		public Aspect_RectangularGrid (global::Aspect_RectangularGrid* instance) : base ((global::Aspect_Grid*) instance) {}

		public Aspect_RectangularGrid (NativeInit.InitMode init) : base (init){}

		public static Standard_Type type_descriptor
		{
			get
			{
				// Calls the native module on every read and converts the descriptor with _ToNET.
				return SwigCLR._Module._ToNET(SwigCLR._Module.brje());
			}
		}

		/// <summary>
		/// Return dynamic type of the object: delegate downcast call to child class
		/// </summary>
		/// <param name="val">Base class instance</param>
		/// <returns>Child class instance</returns>
		public static new Aspect_RectangularGrid DownCast(global::Aspect_RectangularGrid* val)
		{
			if (val == null)
			{
				return null;
			}

			Type type = typeof (Aspect_RectangularGrid);
			if (classTree.subclassMap.ContainsKey(type))
			{
				foreach (var subtype in classTree.subclassMap[type])
				{
					var args = new Object[1];
					// Call recurcively for each derived class
					IntPtr val2 = new((void*)val);
					args[0] = val2;

					// The boxed IntPtr selects each subtype's DownCast(IntPtr) overload, which in
					// turn repeats this search one level down.
					var res = subtype.InvokeMember("DownCast"
						,BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public
						, null, null, args);

					if (res != null)
					{
						return (Aspect_RectangularGrid) res;
					}
				}
			}

			return new Aspect_RectangularGrid (val);
		}

		public static new Aspect_RectangularGrid DownCast (IntPtr val)
		{
			// A zero IntPtr turns into a null pointer and yields null.
			return DownCast ((global::Aspect_RectangularGrid*) val.ToPointer ());
		}
	}
}
