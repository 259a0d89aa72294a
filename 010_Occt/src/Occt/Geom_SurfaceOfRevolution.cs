namespace Occt
{
    /// <summary>
    /// A SurfaceOfRevolution object is a surface obtained <br/>
    /// by rotating a curve (called the "meridian") about a line (called the "axis").
    /// </summary>
	public class Geom_SurfaceOfRevolution : Occt.Geom_SweptSurface
	{
        /// <public/>
		public unsafe Geom_SurfaceOfRevolution(global::Geom_SurfaceOfRevolution* instance) : base((global::Geom_SweptSurface*) instance)
		{ }
		
        /// <summary>
        /// For internal use only.
        /// </summary>
        public Geom_SurfaceOfRevolution(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
		
        /// <public/>
		public static new unsafe Occt.Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bxap());
			}
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_SurfaceOfRevolution DownCast(global::Geom_SurfaceOfRevolution* val)
		{
			// A null pointer returns null instead of a wrapper.
			if (0 == (nint)val)
			{
				return null;
			}
			
			System.Type type = typeof(Occt.Geom_SurfaceOfRevolution);
			
			// Registered subclasses are tried first via reflection; the first non-null result
			// wins.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (System.Type t in Standard_Transient.classTree.subclassMap[type])
				{
					object res = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, new object[] {new System.IntPtr(val)});
					if (res != null)
					{
						return (Occt.Geom_SurfaceOfRevolution) res;
					}
				}
			}
			
			// Falls back to wrapping the pointer as a surface of revolution.
			return new Occt.Geom_SurfaceOfRevolution(val);
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_SurfaceOfRevolution DownCast(System.IntPtr val)
		{
			return Occt.Geom_SurfaceOfRevolution.DownCast(((global::Geom_SurfaceOfRevolution*) val.ToPointer()));
		}
	}
}
