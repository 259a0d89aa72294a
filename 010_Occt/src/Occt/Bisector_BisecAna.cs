/*
 * Wraps a native Bisector_BisecAna as a Bisector_Curve subclass and resolves raw pointers to the
 * most derived registered wrapper. DownCast walks the subclasses that classTree.subclassMap lists
 * for this type and invokes each one's DownCast through reflection. It returns the first non-null
 * answer or, failing that, a plain Bisector_BisecAna.
 */
using NativeHandles;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	using System.Reflection;

	public unsafe class  Bisector_BisecAna : Bisector_Curve
	{
		public Bisector_BisecAna (global::Bisector_BisecAna* instance) : base ((global::Bisector_Curve*) instance) {}

		public Bisector_BisecAna (NativeInit.InitMode init) : base (init){}

		public static Standard_Type type_descriptor
		{
			get
			{
				// Each access makes a fresh native call whose result _ToNET turns into a
				// Standard_Type.
				return SwigCLR._Module._ToNET(SwigCLR._Module.brjh());
			}
		}

		/// <summary>
		/// Return dynamic type of the object: delegate downcast call to child class
		/// </summary>
		/// <param name="val">Base class instance</param>
		/// <returns>Child class instance</returns>
		public static new Bisector_BisecAna DownCast(global::Bisector_BisecAna* val)
		{
			if (val == null)
			{
				return null;
			}

			Type type = typeof (Bisector_BisecAna);
			if (classTree.subclassMap.ContainsKey(type))
			{
				foreach (var subtype in classTree.subclassMap[type])
				{
					var args = new Object[1];
					// Call recurcively for each derived class
					IntPtr val2 = new((void*)val);
					args[0] = val2;

					// The first subtype in the list that returns non-null decides the result, so
					// reordering subclassMap changes the type that comes back.
					var res = subtype.InvokeMember("DownCast"
						,BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public
						, null, null, args);

					if (res != null)
					{
						return (Bisector_BisecAna) res;
					}
				}
			}

			return new Bisector_BisecAna (val);
		}

		public static new Bisector_BisecAna DownCast (IntPtr val)
		{
			// IntPtr.Zero maps to a null pointer and so to a null result.
			return DownCast ((global::Bisector_BisecAna*) val.ToPointer ());
		}
	}
}
