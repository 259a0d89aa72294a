/*
 * Wraps a native Bisector_BisecPC as a Bisector_Curve subclass and resolves raw pointers to the
 * deepest registered wrapper. DownCast hands the same address to each subclass that
 * classTree.subclassMap lists for this type and keeps the first non-null wrapper it gets back. If
 * there is none, it builds a plain Bisector_BisecPC.
 */
using NativeHandles;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	using System.Reflection;

	public unsafe class  Bisector_BisecPC : Bisector_Curve
	{
		public Bisector_BisecPC (global::Bisector_BisecPC* instance) : base ((global::Bisector_Curve*) instance) {}

		public Bisector_BisecPC (NativeInit.InitMode init) : base (init){}

		public static Standard_Type type_descriptor
		{
			get
			{
				// Queries the native module on every access and converts the result with _ToNET.
				return SwigCLR._Module._ToNET(SwigCLR._Module.brjm());
			}
		}

		/// <summary>
		/// Return dynamic type of the object: delegate downcast call to child class
		/// </summary>
		/// <param name="val">Base class instance</param>
		/// <returns>Child class instance</returns>
		public static new Bisector_BisecPC DownCast(global::Bisector_BisecPC* val)
		{
			if (val == null)
			{
				return null;
			}

			Type type = typeof (Bisector_BisecPC);
			if (classTree.subclassMap.ContainsKey(type))
			{
				foreach (var subtype in classTree.subclassMap[type])
				{
					var args = new Object[1];
					// Call recurcively for each derived class
					IntPtr val2 = new((void*)val);
					args[0] = val2;

					// Each subtype's public static DownCast(IntPtr) is bound by name; a non-null
					// result ends the loop, so later subtypes are not tried.
					var res = subtype.InvokeMember("DownCast"
						,BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public
						, null, null, args);

					if (res != null)
					{
						return (Bisector_BisecPC) res;
					}
				}
			}

			return new Bisector_BisecPC (val);
		}

		public static new Bisector_BisecPC DownCast (IntPtr val)
		{
			// Zero becomes a null pointer, so this overload returns null for it.
			return DownCast ((global::Bisector_BisecPC*) val.ToPointer ());
		}
	}
}
