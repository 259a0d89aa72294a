/*
 * Wraps a native parabola as a Geom_Conic subclass. It adds no members beyond the type descriptor
 * and the two DownCast overloads. The class is not partial, so these are all of its own members.
 */
namespace Occt
{
    /// <summary>
    /// Describes a parabola in 3D space.
    /// </summary>
	public class Geom_Parabola : Occt.Geom_Conic
	{
        /// <public/>
		public unsafe Geom_Parabola(global::Geom_Parabola* instance) : base((global::Geom_Conic*) instance)
		{ }
		
        /// <summary>
        /// For internal use only.
        /// </summary>
        public Geom_Parabola(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
		
        /// <public/>
		public static new unsafe Occt.Standard_Type type_descriptor
		{
			get
			{
				// Module1.bwzn supplies the native type descriptor, which _ToNET wraps as a
				// managed Standard_Type. The static new hides the base class's descriptor.
				return Module1._ToNET(Module1.bwzn());
			}
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_Parabola DownCast(global::Geom_Parabola* val)
		{
			if (0 == (nint)val)
			{
				return null;
			}
			
			System.Type type = typeof(Occt.Geom_Parabola);
			
			// Suppose subclassMap lists two types under Geom_Parabola and the first returns null.
			// Then the second's result is returned. If both return null, a plain Geom_Parabola
			// wraps the pointer.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (System.Type t in Standard_Transient.classTree.subclassMap[type])
				{
					object res = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, new object[] {new System.IntPtr(val)});
					if (res != null)
					{
						return (Occt.Geom_Parabola) res;
					}
				}
			}
			
			return new Occt.Geom_Parabola(val);
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_Parabola DownCast(System.IntPtr val)
		{
			return Occt.Geom_Parabola.DownCast(((global::Geom_Parabola*) val.ToPointer()));
		}
	}
}
