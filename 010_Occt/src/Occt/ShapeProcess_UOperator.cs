/*
 * Managed wrapper for native ShapeProcess_UOperator pointers, built on ShapeProcess_Operator. Its
 * DownCast hides the base one. It first offers the pointer, through reflection, to each subclass
 * registered for ShapeProcess_UOperator in classTree.subclassMap and returns the first non-null
 * wrapper. Otherwise it wraps the pointer as a ShapeProcess_UOperator itself. type_descriptor also
 * hides the base property with its own Module1 lookup.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NativeHandles;

namespace Occt
{
	public class ShapeProcess_UOperator : ShapeProcess_Operator
	{
		/// <summary>
		/// The pointer is upcast to the native base type so the base wrapper stores the same
		/// object.
		/// </summary>
		public unsafe ShapeProcess_UOperator(global::ShapeProcess_UOperator* instance) : base((global::ShapeProcess_Operator*)instance)
		{
		}

		public ShapeProcess_UOperator(NativeInit.InitMode init) : base(init)
		{
		}

		public new unsafe static Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.caul());
			}
		}

		public unsafe static ShapeProcess_UOperator DownCast(global::ShapeProcess_UOperator* val)
		{
			bool flag = val == null;
			ShapeProcess_UOperator result;
			if (flag)
			{
				result = null;
			}
			else
			{
				Type typeFromHandle = typeof(ShapeProcess_UOperator);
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
							// Each subclass's DownCast(IntPtr) receives the same unchanged
							// pointer; a subclass that declines returns null and the search moves
							// on.
							object result2 = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
							bool flag2 = result2 != null;
							if (flag2)
							{
								return (ShapeProcess_UOperator)result2;
							}
						}
					}
				}
				result = new ShapeProcess_UOperator(val);
			}
			return result;
		}

		/// <summary>
		/// Because this is a hiding static, calling DownCast through ShapeProcess_Operator runs the
		/// base version, not this one.
		/// </summary>
		public new unsafe static ShapeProcess_UOperator DownCast(IntPtr val)
		{
			return ShapeProcess_UOperator.DownCast((global::ShapeProcess_UOperator*)val.ToPointer());
		}
	}
}
