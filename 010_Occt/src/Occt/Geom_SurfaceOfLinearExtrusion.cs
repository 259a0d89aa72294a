/*
 * Wraps a native surface of linear extrusion as a Geom_SweptSurface subclass, adding only the type
 * descriptor and the DownCast overloads. DownCast turns native pointers into wrappers: a null
 * pointer yields null, a registered subclass may claim the pointer, and otherwise a
 * Geom_SurfaceOfLinearExtrusion wraps it.
 */
namespace Occt
{
    /// <summary>
    /// Describes a surface of linear extrusion (sometimes called a "generalized cylinder").
    /// </summary>
	public class Geom_SurfaceOfLinearExtrusion : Occt.Geom_SweptSurface
	{
        /// <public/>
		public unsafe Geom_SurfaceOfLinearExtrusion(global::Geom_SurfaceOfLinearExtrusion* instance) : base((global::Geom_SweptSurface*) instance)
		{ }
		
        /// <summary>
        /// For internal use only.
        /// </summary>
        public Geom_SurfaceOfLinearExtrusion(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
		
        /// <public/>
		public static new unsafe Occt.Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bxad());
			}
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_SurfaceOfLinearExtrusion DownCast(global::Geom_SurfaceOfLinearExtrusion* val)
		{
			if (0 == (nint)val)
			{
				return null;
			}
			
			System.Type type = typeof(Occt.Geom_SurfaceOfLinearExtrusion);
			
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (System.Type t in Standard_Transient.classTree.subclassMap[type])
				{
					// If a listed subclass's DownCast throws, InvokeMember wraps the exception in
					// a TargetInvocationException and the search stops there.
					object res = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, new object[] {new System.IntPtr(val)});
					if (res != null)
					{
						return (Occt.Geom_SurfaceOfLinearExtrusion) res;
					}
				}
			}
			
			return new Occt.Geom_SurfaceOfLinearExtrusion(val);
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_SurfaceOfLinearExtrusion DownCast(System.IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer here, so the typed overload returns null.
			return Occt.Geom_SurfaceOfLinearExtrusion.DownCast(((global::Geom_SurfaceOfLinearExtrusion*) val.ToPointer()));
		}
	}
}
