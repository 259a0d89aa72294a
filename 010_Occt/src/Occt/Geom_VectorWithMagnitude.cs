/*
 * Wraps a native vector that carries a magnitude and adds mutation: coordinate setters, SetVec,
 * scalar Divide and Multiply, and Normalize. Each method hands the Transient pointer and its
 * arguments to one Module1 call and then keeps the wrapper alive. No state is held on the managed
 * side. No argument is checked here, so the effect of a zero scalar or a zero-length vector is
 * decided by the native call.
 */
namespace Occt
{
    /// <summary>
    /// Describes a vector in 3D space. This vector defines: <br/>
    /// - a translation in 3D space, and <br/>
    /// - a magnitude (or norm) which is the distance between two points in 3D space.
    /// </summary>
	public partial class Geom_VectorWithMagnitude : Occt.Geom_Vector
	{
        /// <public/>
		public unsafe Geom_VectorWithMagnitude(global::Geom_VectorWithMagnitude* instance) : base((global::Geom_Vector*) instance)
		{ }
		
        /// <summary>
        /// For internal use only.
        /// </summary>
        public Geom_VectorWithMagnitude(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
		
        /// <public/>
		public static new unsafe Occt.Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bxcf());
			}
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_VectorWithMagnitude DownCast(global::Geom_VectorWithMagnitude* val)
		{
			if (0 == (nint)val)
			{
				return null;
			}
			
			System.Type type = typeof(Occt.Geom_VectorWithMagnitude);
			
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (System.Type t in Standard_Transient.classTree.subclassMap[type])
				{
					// The first registered subclass whose DownCast returns non-null supplies the
					// wrapper. Later ones are not tried.
					object res = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, new object[] {new System.IntPtr(val)});
					if (res != null)
					{
						return (Occt.Geom_VectorWithMagnitude) res;
					}
				}
			}
			
			return new Occt.Geom_VectorWithMagnitude(val);
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_VectorWithMagnitude DownCast(System.IntPtr val)
		{
			return Occt.Geom_VectorWithMagnitude.DownCast(((global::Geom_VectorWithMagnitude*) val.ToPointer()));
		}
		
        /// <public/>
		public unsafe void SetCoord(double X, double Y, double Z)
		{
			Module1.bxcd(Transient, X, Y, Z);
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe void SetVec(Occt.gp_Vec V)
		{
			global::Geom_VectorWithMagnitude* A_0 = Transient;
			// SetVec converts the managed gp_Vec to a native pointer first, then passes both
			// pointers in a single call.
			global::gp_Vec* A_1 = Module1._ToCPP(V);
			Module1.bxcc(A_0, A_1);
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe void SetX(double X)
		{
			Module1.bxcb(Transient, X);
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe void SetY(double Y)
		{
			Module1.Geom_VectorWithMagnitude_SetY(Transient, Y);
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe void SetZ(double Z)
		{
			Module1.bxca(Transient, Z);
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe void Divide(double Scalar)
		{
			// Divide returns nothing, so any result is visible only through the native object this
			// wrapper points to.
			Module1.bxbx(Transient, Scalar);
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe void Multiply(double Scalar)
		{
			// Multiply works like Divide: the scalar goes straight to the native call, with no
			// managed-side result.
			Module1.bxbu(Transient, Scalar);
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe void Normalize()
		{
			// Normalize takes no argument; it passes only the instance pointer.
			Module1.bxbt(Transient);
			System.GC.KeepAlive(this);
		}
	}
}
