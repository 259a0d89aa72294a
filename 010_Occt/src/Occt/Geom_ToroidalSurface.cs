/*
 * Wraps a native torus as a Geom_ElementarySurface subclass with only a type descriptor and
 * DownCast overloads. The static members are marked new. Calls through Geom_ToroidalSurface
 * therefore resolve to this class's descriptor, and to conversions that return
 * Geom_ToroidalSurface rather than the base class versions.
 */
namespace Occt
{
    /// <summary>
    /// Describes a torus.
    /// </summary>
	public class Geom_ToroidalSurface : Occt.Geom_ElementarySurface
	{
        /// <public/>
		public unsafe Geom_ToroidalSurface(global::Geom_ToroidalSurface* instance) : base((global::Geom_ElementarySurface*) instance)
		{ }
		
        /// <summary>
        /// For internal use only.
        /// </summary>
        public Geom_ToroidalSurface(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
		
        /// <public/>
		public static new unsafe Occt.Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bxaz());
			}
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_ToroidalSurface DownCast(global::Geom_ToroidalSurface* val)
		{
			if (0 == (nint)val)
			{
				return null;
			}
			
			System.Type type = typeof(Occt.Geom_ToroidalSurface);
			
			// subclassMap is shared static state in Standard_Transient.classTree. Which wrapper
			// comes back therefore depends on what was registered there before the call.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (System.Type t in Standard_Transient.classTree.subclassMap[type])
				{
					object res = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, new object[] {new System.IntPtr(val)});
					if (res != null)
					{
						return (Occt.Geom_ToroidalSurface) res;
					}
				}
			}
			
			// Without a claiming subclass, the raw pointer is wrapped as this class.
			return new Occt.Geom_ToroidalSurface(val);
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_ToroidalSurface DownCast(System.IntPtr val)
		{
			return Occt.Geom_ToroidalSurface.DownCast(((global::Geom_ToroidalSurface*) val.ToPointer()));
		}
	}
}
