/*
 * Managed wrapper for native ShapeUpgrade_SplitCurve2d pointers. It inherits Init, Perform, Status
 * and SplitValues from ShapeUpgrade_SplitCurve and adds only type lookup. Its DownCast and
 * type_descriptor hide the base versions. DownCast tries the subclasses registered for
 * ShapeUpgrade_SplitCurve2d in classTree.subclassMap first, and otherwise wraps the pointer as
 * this type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NativeHandles;

namespace Occt
{
	public partial class ShapeUpgrade_SplitCurve2d : ShapeUpgrade_SplitCurve
	{
		/// <summary>
		/// The pointer is upcast to the native base type so the base wrapper stores the same
		/// object.
		/// </summary>
		public unsafe ShapeUpgrade_SplitCurve2d(global::ShapeUpgrade_SplitCurve2d* instance) : base((global::ShapeUpgrade_SplitCurve*)instance)
		{
		}

		public ShapeUpgrade_SplitCurve2d(NativeInit.InitMode init) : base(init)
		{
		}

		public new unsafe static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.cavd());
			}
		}

		public unsafe static ShapeUpgrade_SplitCurve2d DownCast(global::ShapeUpgrade_SplitCurve2d* val)
		{
			// A null pointer returns null before any reflection is done.
			bool flag = val == null;
			ShapeUpgrade_SplitCurve2d result;
			if (flag)
			{
				result = null;
			}
			else
			{
				Type typeFromHandle = typeof(ShapeUpgrade_SplitCurve2d);
				if (classTree.subclassMap.ContainsKey(typeFromHandle))
				{
					List<Type> list = classTree.subclassMap[typeFromHandle];
					using (List<Type>.Enumerator enumerator = list.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							Type type = enumerator.Current;
							object[] args = new object[1]
							{
								new IntPtr(val)
							};
							object result2 = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
							bool flag2 = result2 != null;
							if (flag2)
							{
								return (ShapeUpgrade_SplitCurve2d)result2;
							}
						}
					}
				}
				result = new ShapeUpgrade_SplitCurve2d(val);
			}
			return result;
		}

		/// <summary>
		/// This hides the base overload; calling DownCast through ShapeUpgrade_SplitCurve runs the
		/// base version instead.
		/// </summary>
		public new unsafe static ShapeUpgrade_SplitCurve2d DownCast(IntPtr val)
		{
			return ShapeUpgrade_SplitCurve2d.DownCast((global::ShapeUpgrade_SplitCurve2d*)val.ToPointer());
		}
	}
}
