/*
 * Wraps a native Geom_RectangularTrimmedSurface as a Geom_BoundedSurface subclass. type_descriptor
 * returns the Standard_Type obtained from Module1.bvww. DownCast picks the most derived registered
 * wrapper type for a native pointer by reflection, and the IntPtr overload reinterprets the
 * address and delegates to it.
 */
using System;
using Occt;
using System.Xml.Serialization;
using System.Reflection;

namespace Occt
{
	public class Geom_RectangularTrimmedSurface : Geom_BoundedSurface
	{
		public unsafe Geom_RectangularTrimmedSurface(global::Geom_RectangularTrimmedSurface* instance) : base((global::Geom_BoundedSurface*)instance)
		{
		}

		public Geom_RectangularTrimmedSurface(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public new static unsafe Standard_Type type_descriptor
		{
			get
			{
				Standard_Type result = Module1._ToNET(Module1.bvww());
				return result;
			}
		}

		/// <summary>
		/// A null pointer gives null. Otherwise each subclass listed for this type in
		/// Standard_Transient.classTree.subclassMap is asked in turn, through its public static
		/// DownCast with the pointer boxed as IntPtr. The first non-null result is returned; if
		/// none answers or the type has no entry, a plain Geom_RectangularTrimmedSurface wraps the
		/// pointer.
		/// </summary>
		public new static unsafe Geom_RectangularTrimmedSurface DownCast(global::Geom_RectangularTrimmedSurface* val)
		{
			bool flag = val == null;
			Geom_RectangularTrimmedSurface result;
			if (flag)
			{
				result = null;
			}
			else
			{
				object obj = null;
				Type typeFromHandle = typeof(Geom_RectangularTrimmedSurface);
				bool flag2 = Standard_Transient.classTree.subclassMap.ContainsKey(typeFromHandle);
				if (flag2)
				{
					foreach (Type type in Standard_Transient.classTree.subclassMap[typeFromHandle])
					{
						object[] array = new object[1];
						array[0] = new IntPtr((void*)val);
						obj = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, array);
						bool flag3 = obj != null;
						if (flag3)
						{
							return (Geom_RectangularTrimmedSurface)obj;
						}
					}
				}
				result = new Geom_RectangularTrimmedSurface(val);
			}
			return result;
		}

		/// <summary>
		/// IntPtr.Zero becomes a null pointer, so the result is null.
		/// </summary>
		public new static unsafe Geom_RectangularTrimmedSurface DownCast(IntPtr val)
		{
			return DownCast((global::Geom_RectangularTrimmedSurface*)((void*)val));
		}
	}
}
