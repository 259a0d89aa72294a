/*
 * Wraps a native Bisector_Curve as a Geom2d_Curve subclass and turns raw pointers into the most
 * derived registered wrapper. DownCast asks each subclass that classTree.subclassMap lists for
 * this type, through reflection, to wrap the same pointer, and otherwise returns a plain
 * Bisector_Curve.
 */
using NativeHandles;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	using System.Reflection;

	public unsafe class  Bisector_Curve : Geom2d_Curve
	{
		public Bisector_Curve (global::Bisector_Curve* instance) : base ((global::Geom2d_Curve*) instance) {}

		public Bisector_Curve (NativeInit.InitMode init) : base (init){}

		public static Standard_Type type_descriptor
		{
			get
			{
				// Each read calls the native module and converts the result with _ToNET.
				return SwigCLR._Module._ToNET(SwigCLR._Module.brji());
			}
		}

		/// <summary>
		/// Return dynamic type of the object: delegate downcast call to child class
		/// </summary>
		/// <param name="val">Base class instance</param>
		/// <returns>Child class instance</returns>
		public static new Bisector_Curve DownCast(global::Bisector_Curve* val)
		{
			if (val == null)
			{
				return null;
			}

			Type type = typeof (Bisector_Curve);
			if (classTree.subclassMap.ContainsKey(type))
			{
				foreach (var subtype in classTree.subclassMap[type])
				{
					var args = new Object[1];
					// Call recurcively for each derived class
					IntPtr val2 = new((void*)val);
					args[0] = val2;

					// Example: if the list holds Bisector_BisecAna first, its DownCast(IntPtr)
					// returns a non-null wrapper for any non-null pointer. A Bisector_BisecAna, or
					// a deeper type, therefore comes back, and later entries are never tried.
					var res = subtype.InvokeMember("DownCast"
						,BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public
						, null, null, args);

					if (res != null)
					{
						return (Bisector_Curve) res;
					}
				}
			}

			return new Bisector_Curve (val);
		}

		public static new Bisector_Curve DownCast (IntPtr val)
		{
			// IntPtr.Zero yields a null pointer and so a null result.
			return DownCast ((global::Bisector_Curve*) val.ToPointer ());
		}
	}
}
