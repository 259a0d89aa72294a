/*
 * Wraps a native vector as a Geom_Geometry subclass; Geom_Direction and Geom_VectorWithMagnitude
 * derive from it in this code. It has no mutators of its own. DownCast consults subclassMap, so a
 * pointer may come back as one of those derived wrappers if it is registered and accepts the
 * pointer.
 */
namespace Occt
{
    /// <summary>
    /// Describes a vector in 3D space.
    /// </summary>
	public class Geom_Vector : Occt.Geom_Geometry
	{
        /// <public/>
		public unsafe Geom_Vector(global::Geom_Vector* instance) : base((global::Geom_Geometry*) instance)
		{ }
		
        /// <summary>
        /// For internal use only.
        /// </summary>
        public Geom_Vector(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
		
        /// <public/>
		public static new unsafe Occt.Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bwyh());
			}
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_Vector DownCast(global::Geom_Vector* val)
		{
			if (0 == (nint)val)
			{
				return null;
			}
			
			System.Type type = typeof(Occt.Geom_Vector);
			
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (System.Type t in Standard_Transient.classTree.subclassMap[type])
				{
					object res = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, new object[] {new System.IntPtr(val)});
					if (res != null)
					{
						return (Occt.Geom_Vector) res;
					}
				}
			}
			
			// Without a claiming subclass, the result is a plain Geom_Vector, whatever the native
			// object's more derived kind.
			return new Occt.Geom_Vector(val);
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_Vector DownCast(System.IntPtr val)
		{
			return Occt.Geom_Vector.DownCast(((global::Geom_Vector*) val.ToPointer()));
		}
	}
}
