using System;
using System.Reflection;

#pragma warning disable 1591

namespace Occt
{
	public unsafe class GeomFill_DegeneratedBound : GeomFill_Boundary
	{

		/// <summary>
		/// Create an instance of C# wrapper for a native object inheriting from GeomFill_DegeneratedBound
		/// </summary>
		/// <param name="instance">Pointer to an instance of the native object</param>
		public GeomFill_DegeneratedBound(global::GeomFill_DegeneratedBound* instance) : base((global::GeomFill_Boundary*)instance)
		{
		}

		/// <summary>
		/// Create default instance of the native object
		/// </summary>
		public GeomFill_DegeneratedBound(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		/// <summary>
		/// Get type descriptor for class GeomFill_DegeneratedBound
		/// </summary>
		public static Standard_Type type_descriptor
		{
			get 
			{
				// A new descriptor wrapper is created on every read.
				return Module1._ToNET(Module1.bwkw());
			}
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object to a Handle(GeomFill_DegeneratedBound).
		/// </summary>
		public static GeomFill_DegeneratedBound DownCast(global::GeomFill_DegeneratedBound* val)
		{
			// A null pointer gives back null.
			if (null == val)
				return null;

			// Registered subclasses are checked first to find the most specific wrapper.
			Type tt = typeof(GeomFill_DegeneratedBound);
			if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(tt))
				foreach(Type t in Occt.Standard_Transient.classTree.subclassMap[tt])
				{
					// The first subclass DownCast that returns non-null decides the type.
					object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (obj != null)
						return (GeomFill_DegeneratedBound) obj;
				}

			// If no subclass matches, this type's own wrapper is returned.
			return new GeomFill_DegeneratedBound(val);
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object to a Handle(GeomFill_DegeneratedBound).
		/// </summary>
		public static GeomFill_DegeneratedBound DownCast(IntPtr val)
		{
			// Zero gives back null through the pointer overload.
			return DownCast((global::GeomFill_DegeneratedBound*)val.ToPointer());
		}

	}
}
