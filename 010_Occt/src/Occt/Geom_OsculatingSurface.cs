/*
 * Wraps a native osculating-surface object under Standard_Transient, exposing its type descriptor,
 * DownCast from native pointers and a read-only Tolerance. Unlike the Geom_OffsetSurface getters,
 * Tolerance is fetched by calling Module1.bwza rather than by reading memory directly. The wrapper
 * is kept alive until that call returns.
 */
namespace Occt
{
	public partial class Geom_OsculatingSurface : Standard_Transient
	{
        /// <public/>
		public unsafe Geom_OsculatingSurface(global::Geom_OsculatingSurface* instance) : base((global::Standard_Transient*) instance)
		{ }
		
        /// <summary>
        /// For internal use only.
        /// </summary>
        public Geom_OsculatingSurface(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
		
        /// <public/>
		public static new unsafe Occt.Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bwzc());
			}
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_OsculatingSurface DownCast(global::Geom_OsculatingSurface* val)
		{
			if (0 == (nint)val)
			{
				return null;
			}
			
			System.Type type = typeof(Occt.Geom_OsculatingSurface);
			
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (System.Type t in Standard_Transient.classTree.subclassMap[type])
				{
					object res = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, new object[] {new System.IntPtr(val)});
					// The subclass wrapper is returned as is, so callers receive its more derived
					// type behind this static type.
					if (res != null)
					{
						return (Occt.Geom_OsculatingSurface) res;
					}
				}
			}
			
			// This is the fallback when no registered subclass returns a non-null result.
			return new Occt.Geom_OsculatingSurface(val);
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_OsculatingSurface DownCast(System.IntPtr val)
		{
			return Occt.Geom_OsculatingSurface.DownCast(((global::Geom_OsculatingSurface*) val.ToPointer()));
		}
		
        /// <public/>
		public unsafe double Tolerance
		{
			get
			{
				double ret = Module1.bwza(Transient);
				System.GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
