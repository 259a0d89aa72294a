using System;
using System.Reflection;

#pragma warning disable 1591

namespace Occt
{
	public unsafe class GeomFill_CoonsAlgPatch : Standard_Transient
	{

		/// <summary>
		/// Create an instance of C# wrapper for a native object inheriting from GeomFill_CoonsAlgPatch
		/// </summary>
		/// <param name="instance">Pointer to an instance of the native object</param>
		public GeomFill_CoonsAlgPatch(global::GeomFill_CoonsAlgPatch* instance) : base((global::Standard_Transient*)instance)
		{
		}

		/// <summary>
		/// Create default instance of the native object
		/// </summary>
		public GeomFill_CoonsAlgPatch(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		/// <summary>
		/// Get type descriptor for class GeomFill_CoonsAlgPatch
		/// </summary>
		public static Standard_Type type_descriptor
		{
			get 
			{
				// The native type descriptor is converted into its .NET wrapper each time this is
				// read.
				return Module1._ToNET(Module1.bwkm());
			}
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object to a Handle(GeomFill_CoonsAlgPatch).
		/// </summary>
		public static GeomFill_CoonsAlgPatch DownCast(global::GeomFill_CoonsAlgPatch* val)
		{
			// A null pointer gives back null rather than a wrapper.
			if (null == val)
				return null;

			// Subclasses registered for this type are tried first, so the most specific wrapper is
			// returned.
			Type tt = typeof(GeomFill_CoonsAlgPatch);
			if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(tt))
				foreach(Type t in Occt.Standard_Transient.classTree.subclassMap[tt])
				{
					// The first registered subclass whose DownCast returns non-null wins, so the
					// registration order decides between matches.
					object obj = t.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
					if (obj != null)
						return (GeomFill_CoonsAlgPatch) obj;
				}

			// If no subclass claims the pointer, it gets this base wrapper.
			return new GeomFill_CoonsAlgPatch(val);
		}

		/// <summary>
		/// Retrieves pointer to an underlying native object to a Handle(GeomFill_CoonsAlgPatch).
		/// </summary>
		public static GeomFill_CoonsAlgPatch DownCast(IntPtr val)
		{
			// IntPtr.Zero turns into null here and then gives back null.
			return DownCast((global::GeomFill_CoonsAlgPatch*)val.ToPointer());
		}

	}
}
