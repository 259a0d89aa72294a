/*
 * Wraps a native point object in a managed class. Each setter passes the wrapper's Transient
 * pointer and its arguments to one Module1 entry point, then holds the wrapper with GC.KeepAlive
 * until that call returns. DownCast turns a raw native pointer into a managed wrapper. It first
 * lets each subclass registered in Standard_Transient.classTree.subclassMap claim the pointer, and
 * otherwise wraps it as this class.
 */
namespace Occt
{
    /// <summary>
    /// Describes a point in 3D space.
    /// </summary>
	public partial class Geom_CartesianPoint : Occt.Geom_Point
	{
        /// <public/>
		public unsafe Geom_CartesianPoint(global::Geom_CartesianPoint* instance) : base((global::native.Geom_Point*)instance)
		{ }
		
        /// <summary>
        /// For internal use only.
        /// </summary>
        public Geom_CartesianPoint(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
		
        /// <public/>
		public static new unsafe Occt.Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.bwxq());
			}
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_CartesianPoint DownCast(global::Geom_CartesianPoint* val)
		{
			// A null native pointer yields null rather than a wrapper around address zero.
			// DownCast(IntPtr) with IntPtr.Zero also ends here.
			if (0 == (nint)val)
			{
				return null;
			}
			
			System.Type type = typeof(Occt.Geom_CartesianPoint);
			
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (System.Type t in Standard_Transient.classTree.subclassMap[type])
				{
					// Reflection calls the subclass's public static DownCast. Passing an IntPtr
					// selects its IntPtr overload. The first non-null result wins, so the map's
					// enumeration order decides between subclasses that would both accept.
					object res = t.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, new object[] {new System.IntPtr(val)});
					if (res != null)
					{
						return (Occt.Geom_CartesianPoint) res;
					}
				}
			}
			
			// No registered subclass claimed the pointer, or none is registered, so it is wrapped
			// as this exact class.
			return new Occt.Geom_CartesianPoint(val);
		}
		
        /// <public/>
		public static new unsafe Occt.Geom_CartesianPoint DownCast(System.IntPtr val)
		{
			return Occt.Geom_CartesianPoint.DownCast(((global::Geom_CartesianPoint*) val.ToPointer()));
		}
		
        /// <public/>
		public unsafe void SetCoord(double X, double Y, double Z)
		{
			Module1.bwxp(Transient, X, Y, Z);
			// Keeps this wrapper reachable until the native call has returned, because Transient
			// is a raw pointer the garbage collector does not track.
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe void SetPnt(Occt.gp_Pnt P)
		{
			global::Geom_CartesianPoint* A_0 = Transient;
			global::gp_Pnt* A_1 = Module1._ToCPP(P);
			Module1.bwxo(A_0, A_1);
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe void SetX(double X)
		{
			Module1.bwxn(Transient, X);
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe void SetY(double Y)
		{
			Module1.bwxm(Transient, Y);
			System.GC.KeepAlive(this);
		}
		
        /// <public/>
		public unsafe void SetZ(double Z)
		{
			Module1.bwxl(Transient, Z);
			System.GC.KeepAlive(this);
		}
	}
}
