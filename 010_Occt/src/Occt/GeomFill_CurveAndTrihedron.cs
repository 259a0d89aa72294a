using System;
using System.Reflection;

#pragma warning disable 1591

namespace Occt
{
	public unsafe class GeomFill_CurveAndTrihedron : GeomFill_LocationLaw
	{

		/// <summary>
		/// Create an instance of C# wrapper for a native object inheriting from GeomFill_CurveAndTrihedron
		/// </summary>
		/// <param name="instance">Pointer to an instance of the native object</param>
		public GeomFill_CurveAndTrihedron(global::GeomFill_CurveAndTrihedron* instance) : base((global::GeomFill_LocationLaw*)instance)
		{
		}

		/// <summary>
		/// Create default instance of the native object
		/// </summary>
		public GeomFill_CurveAndTrihedron(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		/// <summary>
		/// Get type descriptor for class GeomFill_CurveAndTrihedron
		/// </summary>
		public static Standard_Type type_descriptor
		{
			get 
			{
				// The descriptor wrapper is rebuilt on every read.
				return Module1._ToNET(Module1.bwkr());
			}
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object to a Handle(GeomFill_CurveAndTrihedron).
		/// </summary>
		public static GeomFill_CurveAndTrihedron DownCast(global::GeomFill_CurveAndTrihedron* val)
		{
			// A null pointer gives back null.
			if (null == val)
				return null;

			// The most specific registered subclass is tried first.
			Type tt = typeof(GeomFill_CurveAndTrihedron);
			if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(tt))
				foreach(Type t in Occt.Standard_Transient.classTree.subclassMap[tt])
				{
					// The first subclass that returns a non-null result decides the type.
					object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (obj != null)
						return (GeomFill_CurveAndTrihedron) obj;
				}

			// If no subclass matches, this type's own wrapper is returned.
			return new GeomFill_CurveAndTrihedron(val);
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object to a Handle(GeomFill_CurveAndTrihedron).
		/// </summary>
		public static GeomFill_CurveAndTrihedron DownCast(IntPtr val)
		{
			// Zero gives back null through the pointer overload.
			return DownCast((global::GeomFill_CurveAndTrihedron*)val.ToPointer());
		}

	}
}
