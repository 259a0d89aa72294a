/*
 * Wraps a native unit-direction object as a Geom_Vector subclass. SetCoord, SetX, SetY, SetZ and
 * the write-only Dir property forward the native pointer and the new values to Module1 calls, with
 * no checking on the managed side. DownCast resolves a native pointer to the first registered
 * subclass wrapper that accepts it, and otherwise falls back to this class.
 */
namespace Occt
{
    /// <summary>
    /// Describes a unit vector in 3D space. A Direction can also be seen as a Vector and can be used like any other vector.
    /// </summary>
	public partial class Geom_Direction : Occt.Geom_Vector
	{
        /// <public/>
		public unsafe Geom_Direction(global::Geom_Direction* instance) : base((global::Geom_Vector*) instance)
		{ }
		
        /// <summary>
        /// For internal use only.
        /// </summary>
        public Geom_Direction(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
		
        /// <public/>
		public static new unsafe Occt.Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bwyb());
			}
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_Direction DownCast(global::Geom_Direction* val)
		{
			if (0 == (nint)val)
			{
				return null;
			}
			
			System.Type type = typeof(Occt.Geom_Direction);
			
			// When this type has no entry in subclassMap, the reflective search is skipped and the
			// pointer is wrapped directly at the end.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (System.Type t in Standard_Transient.classTree.subclassMap[type])
				{
					// InvokeMember throws if a listed type has no public static DownCast that
					// accepts an IntPtr. Every type registered under this one therefore needs that
					// overload.
					object res = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, new object[] {new System.IntPtr(val)});
					if (res != null)
					{
						return (Occt.Geom_Direction) res;
					}
				}
			}
			
			return new Occt.Geom_Direction(val);
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_Direction DownCast(System.IntPtr val)
		{
			// The address is reinterpreted as a typed pointer. The typed overload then does the
			// null test and the subclass lookup.
			return Occt.Geom_Direction.DownCast(((global::Geom_Direction*) val.ToPointer()));
		} 
		
        /// <public/>
		public unsafe void SetCoord(double X, double Y, double Z)
		{
			Module1.bwxy(Transient, X, Y, Z);
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe void SetX(double X)
		{
			Module1.bwxx(Transient, X);
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe void SetY(double Y)
		{
			Module1.bwxw(Transient, Y);
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe void SetZ(double Z)
		{
			Module1.bwxv(Transient, Z);
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe Occt.gp_Dir Dir
		{
			// Dir has only a setter, so this property offers no way to read the direction back.
			set
			{
				global::Geom_Direction* A_0 = Transient;
				global::gp_Dir* A_1 = Module1._ToCPP(value);
				Module1.bwxz(A_0, A_1);
				System.GC.KeepAlive(this);
			}
		}
	}
}
