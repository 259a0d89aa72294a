using System;
using System.Reflection;

#pragma warning disable 1591

namespace Occt
{
	public unsafe class GeomFill_DiscreteTrihedron : GeomFill_TrihedronLaw
	{

		/// <summary>
		/// Create an instance of C# wrapper for a native object inheriting from GeomFill_DiscreteTrihedron
		/// </summary>
		/// <param name="instance">Pointer to an instance of the native object</param>
		public GeomFill_DiscreteTrihedron(global::GeomFill_DiscreteTrihedron* instance) : base((global::GeomFill_TrihedronLaw*)instance)
		{
		}

		/// <summary>
		/// Create default instance of the native object
		/// </summary>
		public GeomFill_DiscreteTrihedron(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		/// <summary>
		/// Get type descriptor for class GeomFill_DiscreteTrihedron
		/// </summary>
		public static Standard_Type type_descriptor
		{
			get 
			{
				// The descriptor wrapper is rebuilt on each read.
				return Module1._ToNET(Module1.bwky());
			}
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object to a Handle(GeomFill_DiscreteTrihedron).
		/// </summary>
		public static GeomFill_DiscreteTrihedron DownCast(global::GeomFill_DiscreteTrihedron* val)
		{
			// A null pointer gives back null.
			if (null == val)
				return null;

			// Registered subclasses are tried before this type's own wrapper.
			Type tt = typeof(GeomFill_DiscreteTrihedron);
			if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(tt))
				foreach(Type t in Occt.Standard_Transient.classTree.subclassMap[tt])
				{
					// The first subclass that returns non-null wins, so the registration order
					// decides.
					object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (obj != null)
						return (GeomFill_DiscreteTrihedron) obj;
				}

			// If nothing matches, this type's own wrapper is returned.
			return new GeomFill_DiscreteTrihedron(val);
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object to a Handle(GeomFill_DiscreteTrihedron).
		/// </summary>
		public static GeomFill_DiscreteTrihedron DownCast(IntPtr val)
		{
			// Zero gives back null through the pointer overload.
			return DownCast((global::GeomFill_DiscreteTrihedron*)val.ToPointer());
		}

	}
}
