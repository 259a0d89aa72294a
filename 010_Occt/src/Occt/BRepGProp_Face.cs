/*
 * Exposes a native BRepGProp_Face to managed code by passing its pointer, with any arguments, to a
 * matching Module1 function. The Load overloads hand over a TopoDS_Face, a TopoDS_Edge, or a side
 * flag with an iso type. The other members forward Eps or U and V, then return the result or fill
 * new out objects. Each member ends with GC.KeepAlive(this), so the wrapper, and any native object
 * it owns, cannot be finalized during the native call. Null TopoDS arguments raise
 * NullReferenceException before the call.
 */
using System;
using System.Diagnostics.Contracts;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
	public partial class BRepGProp_Face : FaceBase
	{
		public static unsafe new global::BRepGProp_Face* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepGProp_Face*)(void*)instancePtr;
		}
		public static unsafe BRepGProp_Face Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			BRepGProp_Face result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new BRepGProp_Face((global::BRepGProp_Face*)(void*)instance, deleteOnFinalize);
			}
			return result;
		}
		public static unsafe BRepGProp_Face Cast(IntPtr instance)
		{
			BRepGProp_Face result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new BRepGProp_Face((global::BRepGProp_Face*)(void*)instance);
			}
			return result;
		}
		/// <summary>
		/// Wraps the same native pointer rather than copying the face. The clone does not own it.
		/// </summary>
		public unsafe override object Clone()
		{
			return new BRepGProp_Face(NativeInstance, false);
		}
		public unsafe void Load([MarshalAs(UnmanagedType.U1)] bool IsFirstParam, GeomAbs_IsoType theIsoType)
		{
			// The managed GeomAbs_IsoType is cast by value to the native enum, so both must number
			// their members alike.
			Module1.btnc(NativeInstance, IsFirstParam, (global::GeomAbs_IsoType)theIsoType);
			GC.KeepAlive(this);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Load(TopoDS_Edge E)
		{
			global::BRepGProp_Face* nativeInstance = NativeInstance;
			// NativeInstance is read before E is checked. A null E raises NullReferenceException
			// and btnc is never reached.
			if (object.ReferenceEquals(E, null))
			{
				throw new NullReferenceException();
			}
			global::TopoDS_Edge* nativeInstance2 = E.NativeInstance;
			bool result = Module1.btnc(nativeInstance, nativeInstance2);
			GC.KeepAlive(this);
			return result;
		}
		public unsafe void Load(TopoDS_Face F)
		{
			global::BRepGProp_Face* nativeInstance = NativeInstance;
			if (object.ReferenceEquals(F, null))
			{
				throw new NullReferenceException();
			}
			global::TopoDS_Face* nativeInstance2 = F.NativeInstance;
			Module1.btnc(nativeInstance, nativeInstance2);
			GC.KeepAlive(this);
		}
		public unsafe int VIntegrationOrder
		{
			get
			{
				int result = Module1.btni(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe int NaturalRestriction
		{
			get
			{
				// The face pointer is reinterpreted as a BRepAdaptor_Surface pointer for
				// Module1.brta, and the bool from btnj is returned as 1 or 0.
				bool value = Module1.btnj(Module1.brta((global::BRepAdaptor_Surface*)NativeInstance));
				GC.KeepAlive(this);
				return value ? 1 : 0;
			}
		}
		public unsafe TopoDS_Face Face
		{
			get
			{
				// Each read builds a new TopoDS_Face wrapper around what Module1.brta returns, so
				// two reads give two distinct wrappers.
				TopoDS_Face result = new TopoDS_Face(Module1.brta((global::BRepAdaptor_Surface*)NativeInstance));
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe int SIntOrder(double Eps)
		{
			// Eps goes to btnb unchanged, and LIntOrder does the same with btmy.
			int result = Module1.btnb(NativeInstance, Eps);
			GC.KeepAlive(this);
			return result;
		}
		public unsafe int SVIntSubs
		{
			get
			{
				int result = Module1.btnh(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe int SUIntSubs
		{
			get
			{
				int result = Module1.btng(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe void UKnots(out TColStd_Array1OfReal Knots)
		{
			// The out array is always newly made, and its native pointer goes to Module1.btna.
			// VKnots and LKnots follow the same pattern with btmz and btmx.
			Knots = new TColStd_Array1OfReal();
			global::BRepGProp_Face* nativeInstance = NativeInstance;
			TColStd_Array1OfReal arg = Knots;
			if (object.ReferenceEquals(arg, null))
			{
				throw new NullReferenceException();
			}
			global::NativeRealArray* nativeInstance2 = arg.NativeInstance;
			Module1.btna(nativeInstance, nativeInstance2);
			GC.KeepAlive(this);
		}
		public unsafe void VKnots(out TColStd_Array1OfReal Knots)
		{
			Knots = new TColStd_Array1OfReal();
			global::BRepGProp_Face* nativeInstance = NativeInstance;
			TColStd_Array1OfReal arg = Knots;
			if (object.ReferenceEquals(arg, null))
			{
				throw new NullReferenceException();
			}
			global::NativeRealArray* nativeInstance2 = arg.NativeInstance;
			Module1.btmz(nativeInstance, nativeInstance2);
			GC.KeepAlive(this);
		}
		public unsafe int LIntOrder(double Eps)
		{
			int result = Module1.btmy(NativeInstance, Eps);
			GC.KeepAlive(this);
			return result;
		}
		public unsafe int LIntSubs
		{
			get
			{
				int result = Module1.btnf(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe void LKnots(out TColStd_Array1OfReal Knots)
		{
			Knots = new TColStd_Array1OfReal();
			global::BRepGProp_Face* nativeInstance = NativeInstance;
			TColStd_Array1OfReal arg = Knots;
			if (object.ReferenceEquals(arg, null))
			{
				throw new NullReferenceException();
			}
			global::NativeRealArray* nativeInstance2 = arg.NativeInstance;
			Module1.btmx(nativeInstance, nativeInstance2);
			GC.KeepAlive(this);
		}
		public unsafe int UIntegrationOrder
		{
			get
			{
				int result = Module1.btne(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe void Normal(double U, double V, out gp_Pnt P, out gp_Vec VNor)
		{
			P = new gp_Pnt();
			VNor = new gp_Vec();
			global::BRepGProp_Face* nativeInstance = NativeInstance;
			// Pointers for the new VNor and P are taken first. btmv then receives U, V, the point
			// and finally the vector.
			global::gp_Vec* ptr = Module1._ToCPP(VNor);
			global::gp_Pnt* ptr2 = Module1._ToCPP(P);
			Module1.btmv(nativeInstance, U, V, ptr2, ptr);
			GC.KeepAlive(this);
		}
		public unsafe int IntegrationOrder
		{
			get
			{
				int result = Module1.btnd(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
