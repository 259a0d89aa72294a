/*
 * Wraps a native Bisector_BisecCC as a Bisector_Curve subclass and chooses the wrapper type for a
 * raw pointer. Subclasses that classTree.subclassMap registers for this type are asked in order,
 * through reflection, to wrap the same address. The first non-null wrapper is returned; otherwise
 * the result is a plain Bisector_BisecCC.
 */
using NativeHandles;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	using System.Reflection;

	public unsafe class  Bisector_BisecCC : Bisector_Curve
	{
		public Bisector_BisecCC (global::Bisector_BisecCC* instance) : base ((global::Bisector_Curve*) instance) {}

		public Bisector_BisecCC (NativeInit.InitMode init) : base (init){}

		public static Standard_Type type_descriptor
		{
			get
			{
				// Not cached: every read reaches the native module and converts the result with
				// _ToNET.
				return SwigCLR._Module._ToNET(SwigCLR._Module.brjk());
			}
		}

		/// <summary>
		/// Return dynamic type of the object: delegate downcast call to child class
		/// </summary>
		/// <param name="val">Base class instance</param>
		/// <returns>Child class instance</returns>
		public static new Bisector_BisecCC DownCast(global::Bisector_BisecCC* val)
		{
			if (val == null)
			{
				return null;
			}

			Type type = typeof (Bisector_BisecCC);
			if (classTree.subclassMap.ContainsKey(type))
			{
				foreach (var subtype in classTree.subclassMap[type])
				{
					var args = new Object[1];
					// Call recurcively for each derived class
					IntPtr val2 = new((void*)val);
					args[0] = val2;

					// Passing an IntPtr makes reflection pick the subtype's DownCast(IntPtr), so
					// the search continues one level down before any answer returns.
					var res = subtype.InvokeMember("DownCast"
						,BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public
						, null, null, args);

					if (res != null)
					{
						return (Bisector_BisecCC) res;
					}
				}
			}

			return new Bisector_BisecCC (val);
		}

		public static new Bisector_BisecCC DownCast (IntPtr val)
		{
			// A zero IntPtr yields a null pointer, which DownCast answers with null.
			return DownCast ((global::Bisector_BisecCC*) val.ToPointer ());
		}
	}
}
