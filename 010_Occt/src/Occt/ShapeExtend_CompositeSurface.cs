/*
 * Wraps a native composite surface made of a grid of patches, counted by NbUPatches and
 * NbVPatches. Every member passes the Transient pointer inherited from the base wrapper to a
 * Module1 function, and object results are converted back with Module1._ToNET. The GC.KeepAlive
 * after each call keeps the wrapper from being finalized while its pointer is in use. DownCast
 * chooses the most specific registered wrapper type for a native pointer.
 */
namespace Occt
{
	using System.Runtime.InteropServices;

	public partial class ShapeExtend_CompositeSurface : Geom_Surface
	{
		public unsafe ShapeExtend_CompositeSurface(global::ShapeExtend_CompositeSurface* instance) : base((global::Geom_Surface*) instance)
		{
		}
		
		public ShapeExtend_CompositeSurface(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}
		
		/// <summary>
		/// Converts the native type descriptor from Module1.calh into a Standard_Type wrapper on
		/// each read.
		/// </summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.calh());
			}
		}
		
		public static unsafe ShapeExtend_CompositeSurface DownCast(global::ShapeExtend_CompositeSurface* val)
		{
			if (val == null)
			{
				return null;
			}

			object _result;
			object[] parameters;
			System.Type thisType = typeof(ShapeExtend_CompositeSurface);
			// Registered subclass wrappers get the first try: each one's static DownCast(IntPtr)
			// is invoked by reflection, and the first non-null result wins. For example, with
			// subclasses A and then B, where A returns null, B's wrapper is returned.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(thisType))
			{
				foreach (var subclass in Standard_Transient.classTree.subclassMap[thisType])
				{
					parameters = new object[] {new System.IntPtr(val)};
					_result = subclass.InvokeMember("DownCast",
						System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static |
						System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
					if (_result != null)
						return (ShapeExtend_CompositeSurface) _result;
				}
			}

			// No registered subclass claimed the pointer, so it is wrapped as this type.
			return new ShapeExtend_CompositeSurface(val);
		}
				
		public static unsafe ShapeExtend_CompositeSurface DownCast(System.IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
			return DownCast((global::ShapeExtend_CompositeSurface*) val.ToPointer());
		}
				
		public unsafe int NbUPatches
		{
			get
			{
				var __ret = Module1.calg(Transient);
				System.GC.KeepAlive(this);
				return __ret;
			}
		}

		public unsafe int NbVPatches
		{
			get
			{
				var __ret = Module1.calf(Transient);
				System.GC.KeepAlive(this);
				return __ret;
			}
		}

		public unsafe Geom_Surface Patch(gp_Pnt2d pnt)
		{
			// The three Patch overloads take a gp_Pnt2d, a (U, V) pair or an (i, j) pair, and each
			// goes through a matching Module1.cala overload.
			var __ret = Module1._ToNET(Module1.cala(Transient, Module1._ToCPP(pnt)));
			System.GC.KeepAlive(this);
			return __ret;
		}

		public unsafe Geom_Surface Patch(double U, double V)
		{
			var __ret = Module1._ToNET(Module1.cala(Transient, U, V));
			System.GC.KeepAlive(this);
			return __ret;
		}

		public unsafe Geom_Surface Patch(int i, int j)
		{
			var __ret = Module1._ToNET(Module1.cala(Transient, i, j));
			System.GC.KeepAlive(this);
			return __ret;
		}

		public unsafe TColGeom_HArray2OfSurface Patches
		{
			get
			{
				var __ret = Module1._ToNET(Module1.cale(Transient));
				System.GC.KeepAlive(this);
				return __ret;
			}
		}

		public unsafe double UJointValue(int i)
		{
			var __ret = Module1.cakz(Transient, i);
			System.GC.KeepAlive(this);
			return __ret;
		}

		public unsafe double VJointValue(int j)
		{
			var __ret = Module1.caky(Transient, j);
			System.GC.KeepAlive(this);
			return __ret;
		}

		[return: MarshalAsAttribute(UnmanagedType.U1)]
		public unsafe bool SetUJointValues(TColStd_Array1OfReal UJoints)
		{
			// A null array throws NullReferenceException before the native call; the bool result
			// comes straight from Module1.cakx.
			if (object.ReferenceEquals(UJoints, null))
				throw new System.NullReferenceException();

			NativeRealArray* arg0 = UJoints.NativeInstance;
			var __ret = Module1.cakx(Transient, arg0);
			System.GC.KeepAlive(this);
			return __ret;
		}

		[return: MarshalAsAttribute(UnmanagedType.U1)]
		public unsafe bool SetVJointValues(TColStd_Array1OfReal VJoints)
		{
			if (object.ReferenceEquals(VJoints, null))
				throw new System.NullReferenceException();

			NativeRealArray* arg0 = VJoints.NativeInstance;
			var __ret = Module1.cakw(Transient, arg0);
			System.GC.KeepAlive(this);
			return __ret;
		}

		public unsafe void SetUFirstValue(double UFirst)
		{
			Module1.cakv(Transient, UFirst);
			System.GC.KeepAlive(this);
		}

		public unsafe void SetVFirstValue(double VFirst)
		{
			Module1.ShapeExtend_CompositeSurface_SetVFirstValue(Transient, VFirst);
			System.GC.KeepAlive(this);
		}

		public unsafe int LocateUParameter(double U)
		{
			var __ret = Module1.caku(Transient, U);
			System.GC.KeepAlive(this);
			return __ret;
		}

		public unsafe int LocateVParameter(double V)
		{
			var __ret = Module1.cakt(Transient, V);
			System.GC.KeepAlive(this);
			return __ret;
		}

		public unsafe double ULocalToGlobal(int i, int j, double u)
		{
			var __ret = Module1.cakr(Transient, i, j, u);
			System.GC.KeepAlive(this);
			return __ret;
		}

		public unsafe double VLocalToGlobal(int i, int j, double v)
		{
			var __ret = Module1.cakq(Transient, i, j, v);
			System.GC.KeepAlive(this);
			return __ret;
		}

		public unsafe double UGlobalToLocal(int i, int j, double U)
		{
			var __ret = Module1.cako(Transient, i, j, U);
			System.GC.KeepAlive(this);
			return __ret;
		}

		public unsafe double VGlobalToLocal(int i, int j, double V)
		{
			var __ret = Module1.cakn(Transient, i, j, V);
			System.GC.KeepAlive(this);
			return __ret;
		}

		public unsafe void ComputeJointValues()
		{
			// The parameterless overload passes the zero value of ShapeExtend_Parametrisation.
			Module1.cakj(Transient, (global::ShapeExtend_Parametrisation) 0);
			System.GC.KeepAlive(this);
		}

		public unsafe void ComputeJointValues(ShapeExtend_Parametrisation param)
		{
			// The managed enum is cast to the native enum by value, so both must keep the same
			// numbering.
			Module1.cakj(Transient, (global::ShapeExtend_Parametrisation) param);
			System.GC.KeepAlive(this);
		}

		[return: MarshalAsAttribute(UnmanagedType.U1)]
		public unsafe bool CheckConnectivity(double prec)
		{
			// Returns the native check result for the tolerance prec unchanged.
			var __ret = Module1.caki(Transient, prec);
			System.GC.KeepAlive(this);
			return __ret;
		}
	}
}
