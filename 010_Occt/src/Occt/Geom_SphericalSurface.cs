/*
 * Wraps a native spherical surface as a Geom_ElementarySurface subclass, offering only its type
 * descriptor and pointer-to-wrapper conversion. DownCast(IntPtr) casts the address and defers to
 * the typed overload. That overload returns null for a null pointer, otherwise asks each subclass
 * registered for this type, and finally wraps the pointer itself.
 */
namespace Occt
{
    /// <summary>
    /// Describes a spherical surface.
    /// </summary>
	public class Geom_SphericalSurface : Occt.Geom_ElementarySurface
	{
        /// <public/>
		public unsafe Geom_SphericalSurface(global::Geom_SphericalSurface* instance) : base((global::Geom_ElementarySurface*) instance)
		{ }
		
        /// <summary>
        /// For internal use only.
        /// </summary>
        public Geom_SphericalSurface(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
		
        /// <public/>
		public static new unsafe Occt.Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bwzy());
			}
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_SphericalSurface DownCast(global::Geom_SphericalSurface* val)
		{
			if (0 == (nint)val)
			{
				return null;
			}
			
			System.Type type = typeof(Occt.Geom_SphericalSurface);
			
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (System.Type t in Standard_Transient.classTree.subclassMap[type])
				{
					// A typed pointer cannot be boxed into an object array. Passing it as IntPtr
					// is what makes this reflective call possible, and it selects the IntPtr
					// overload.
					object res = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, new object[] {new System.IntPtr(val)});
					if (res != null)
					{
						return (Occt.Geom_SphericalSurface) res;
					}
				}
			}
			
			// Each call here allocates a new wrapper, so two DownCasts of the same pointer give
			// distinct managed objects.
			return new Occt.Geom_SphericalSurface(val);
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_SphericalSurface DownCast(System.IntPtr val)
		{
			return Occt.Geom_SphericalSurface.DownCast(((global::Geom_SphericalSurface*) val.ToPointer()));
		}
	}
}
