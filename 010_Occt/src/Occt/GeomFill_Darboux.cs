using System;
using System.Reflection;

#pragma warning disable 1591

namespace Occt
{
	public unsafe class GeomFill_Darboux : GeomFill_TrihedronLaw
	{

		/// <summary>
		/// Create an instance of C# wrapper for a native object inheriting from GeomFill_Darboux
		/// </summary>
		/// <param name="instance">Pointer to an instance of the native object</param>
		public GeomFill_Darboux(global::GeomFill_Darboux* instance) : base((global::GeomFill_TrihedronLaw*)instance)
		{
		}

		/// <summary>
		/// Create default instance of the native object
		/// </summary>
		public GeomFill_Darboux(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		/// <summary>
		/// Get type descriptor for class GeomFill_Darboux
		/// </summary>
		public static Standard_Type type_descriptor
		{
			get 
			{
				// A new descriptor wrapper is created on each read.
				return Module1._ToNET(Module1.bwku());
			}
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object to a Handle(GeomFill_Darboux).
		/// </summary>
		public static GeomFill_Darboux DownCast(global::GeomFill_Darboux* val)
		{
			// A null pointer gives back null.
			if (null == val)
				return null;

			// Registered subclasses are tried first so the most specific wrapper is returned.
			Type tt = typeof(GeomFill_Darboux);
			if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(tt))
				foreach(Type t in Occt.Standard_Transient.classTree.subclassMap[tt])
				{
					// The first non-null result wins, so the registration order matters.
					object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (obj != null)
						return (GeomFill_Darboux) obj;
				}

			// If nothing matches, the base wrapper is returned.
			return new GeomFill_Darboux(val);
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object to a Handle(GeomFill_Darboux).
		/// </summary>
		public static GeomFill_Darboux DownCast(IntPtr val)
		{
			// Zero gives back null through the pointer overload.
			return DownCast((global::GeomFill_Darboux*)val.ToPointer());
		}

	}
}
