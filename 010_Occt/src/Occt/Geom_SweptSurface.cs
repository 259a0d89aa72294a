namespace Occt
{
    /// <summary>
    /// Describes a surface which is either: <br/>
    /// - "swept" from a curve as a result of applying a linear extrusion, or directional sweep [SurfaceOfLinearExtrusion], <br/>
    /// - "swept" as a result of applying a rotation, or revolved sweep [SurfaceOfRevolution].
    /// </summary>
	public partial class Geom_SweptSurface : Occt.Geom_Surface
	{
        /// <public/>
		public unsafe Geom_SweptSurface(global::Geom_SweptSurface* instance) : base((global::Geom_Surface*) instance)
		{ }
		
        /// <summary>
        /// For internal use only.
        /// </summary>
        public Geom_SweptSurface(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
		
        /// <public/>
		public static new unsafe Occt.Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bxag());
			}
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_SweptSurface DownCast(global::Geom_SweptSurface* val)
		{
			// Null in, null out.
			if (0 == (nint)val)
			{
				return null;
			}
			
			System.Type type = typeof(Occt.Geom_SweptSurface);
			
			// Extrusion and revolution wrappers, if registered, are tried before this base type so
			// callers get the specific kind.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (System.Type t in Standard_Transient.classTree.subclassMap[type])
				{
					object res = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, new object[] {new System.IntPtr(val)});
					if (res != null)
					{
						return (Occt.Geom_SweptSurface) res;
					}
				}
			}
			
			// Wraps as the general swept surface when no subclass accepted the pointer.
			return new Occt.Geom_SweptSurface(val);
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_SweptSurface DownCast(System.IntPtr val)
		{
			return Occt.Geom_SweptSurface.DownCast(((global::Geom_SweptSurface*) val.ToPointer()));
		}
		
        /// <public/>
		public unsafe Occt.gp_Dir Direction
		{
			get
			{
				// Converts the native direction to a managed value before the wrapper may be
				// released.
				Occt.gp_Dir ret = Module1._ToNET(Module1.bxaf(Transient));
				System.GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
