/*
 * Wraps a native offset surface. The getters for Offset, BasisSurface, OsculatingSurface and
 * BasisSurfContinuity read straight from native memory at fixed byte offsets from the Transient
 * pointer. Assigning Offset instead goes through a Module1 call. Each accessor keeps the wrapper
 * alive until its read or call finishes. DownCast follows the same subclass-first lookup as the
 * other Geom wrappers here.
 */
namespace Occt
{
    /// <summary>
    /// Describes an offset surface.
    /// </summary>
	public partial class Geom_OffsetSurface : Occt.Geom_Surface
	{
        /// <public/>
		public unsafe Geom_OffsetSurface(global::Geom_OffsetSurface* instance) : base((global::Geom_Surface*) instance)
		{ }
		
        /// <summary>
        /// For internal use only.
        /// </summary>
        public Geom_OffsetSurface(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
		
        /// <public/>
		public static new unsafe Occt.Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bwyz());
			}
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_OffsetSurface DownCast(global::Geom_OffsetSurface* val)
		{
			if (0 == (nint)val)
			{
				return null;
			}
			
			System.Type type = typeof(Occt.Geom_OffsetSurface);
			
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (System.Type t in Standard_Transient.classTree.subclassMap[type])
				{
					object res = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, new object[] {new System.IntPtr(val)});
					if (res != null)
					{
						return (Occt.Geom_OffsetSurface) res;
					}
				}
			}
			
			return new Occt.Geom_OffsetSurface(val);
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_OffsetSurface DownCast(System.IntPtr val)
		{
			return Occt.Geom_OffsetSurface.DownCast(((global::Geom_OffsetSurface*) val.ToPointer()));
		}
		
        /// <public/>
		public unsafe double Offset
		{
			get
			{
				// The getter dereferences the native object's memory directly, so it depends on
				// the native layout. The setter leaves the change to the native side.
				double ret = *((double*) ((nint) Transient + 16));
				System.GC.KeepAlive(this);
				return ret;
			}
			set
			{
				Module1.bwyy(Transient, value);
				System.GC.KeepAlive(this);
			}
		}
		
        /// <public/>
		public unsafe Occt.Geom_Surface BasisSurface
		{
			get
			{
				// The address at this offset is passed to _ToNET as a native surface handle, which
				// yields the managed Geom_Surface. This relies on the native layout matching.
				Occt.Geom_Surface ret = Module1._ToNET(((global::opencascade.NativeGeomSurface*) ((nint) Transient + 8)));
				System.GC.KeepAlive(this);
				return ret;
			}
		}
		
        /// <public/>
		public unsafe Occt.Geom_OsculatingSurface OsculatingSurface
		{
			get
			{
				// The same pattern applies to the osculating-surface handle, which is converted to
				// a Geom_OsculatingSurface wrapper.
				Occt.Geom_OsculatingSurface ret = Module1._ToNET(((global::opencascade.OsculatingSurfaceHandle*) ((nint) Transient + 24)));
				System.GC.KeepAlive(this);
				return ret;
			}
		}
		
        /// <public/>
		public unsafe Occt.GeomAbs_Shape BasisSurfContinuity
		{
			get
			{
				int ret = *((int*) ((nint) Transient + 28));
				System.GC.KeepAlive(this);
				// The raw int is cast to GeomAbs_Shape with no range check. An unexpected stored
				// value therefore becomes an unnamed enum value rather than an error.
				return (Occt.GeomAbs_Shape) ret;
			}
		}
	}
}
