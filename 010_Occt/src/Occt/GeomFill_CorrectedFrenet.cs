using System;
using System.Reflection;

#pragma warning disable 1591

namespace Occt
{
	public unsafe class GeomFill_CorrectedFrenet : GeomFill_TrihedronLaw
	{

		/// <summary>
		/// Create an instance of C# wrapper for a native object inheriting from GeomFill_CorrectedFrenet
		/// </summary>
		/// <param name="instance">Pointer to an instance of the native object</param>
		public GeomFill_CorrectedFrenet(global::GeomFill_CorrectedFrenet* instance) : base((global::GeomFill_TrihedronLaw*)instance)
		{
		}

		/// <summary>
		/// Create default instance of the native object
		/// </summary>
		public GeomFill_CorrectedFrenet(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		/// <summary>
		/// Get type descriptor for class GeomFill_CorrectedFrenet
		/// </summary>
		public static Standard_Type type_descriptor
		{
			get 
			{
				// A new .NET wrapper for the type descriptor is built on each read.
				return Module1._ToNET(Module1.bwkp());
			}
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object to a Handle(GeomFill_CorrectedFrenet).
		/// </summary>
		public static GeomFill_CorrectedFrenet DownCast(global::GeomFill_CorrectedFrenet* val)
		{
			// A null pointer gives back null.
			if (null == val)
				return null;

			// Subclasses registered for this type are tried before the base wrapper is used.
			Type tt = typeof(GeomFill_CorrectedFrenet);
			if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(tt))
				foreach(Type t in Occt.Standard_Transient.classTree.subclassMap[tt])
				{
					// The first registered subclass whose DownCast returns non-null wins, so the
					// registration order matters.
					object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (obj != null)
						return (GeomFill_CorrectedFrenet) obj;
				}

			// If no subclass claims the pointer, the base wrapper is returned.
			return new GeomFill_CorrectedFrenet(val);
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object to a Handle(GeomFill_CorrectedFrenet).
		/// </summary>
		public static GeomFill_CorrectedFrenet DownCast(IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer and then gives back null.
			return DownCast((global::GeomFill_CorrectedFrenet*)val.ToPointer());
		}

	}
}
