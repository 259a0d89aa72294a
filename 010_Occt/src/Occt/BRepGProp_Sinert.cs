/*
 * Wraps a native BRepGProp_Sinert. SetLocation passes a point to Module1.btnl. The Perform
 * overloads hand a BRepGProp_Face to Module1.btnk, optionally with a BRepGProp_Domain, a
 * tolerance, or both. Overloads that take Eps return the double that btnk gives back, while the
 * others return nothing. Epsilon reads its value through Module1.btnm.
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
	public partial class BRepGProp_Sinert : GProp_GProps
	{
		/// <summary>
		/// Only IntPtr.Zero becomes null, and any other address is taken as a BRepGProp_Sinert
		/// without checks.
		/// </summary>
		public static unsafe global::BRepGProp_Sinert* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepGProp_Sinert*)(void*)instancePtr;
		}
		public static unsafe BRepGProp_Sinert Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			BRepGProp_Sinert result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new BRepGProp_Sinert((global::BRepGProp_Sinert*)(void*)instance, deleteOnFinalize);
			}
			return result;
		}
		public static unsafe BRepGProp_Sinert Cast(IntPtr instance)
		{
			BRepGProp_Sinert result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new BRepGProp_Sinert((global::BRepGProp_Sinert*)(void*)instance);
			}
			return result;
		}
		/// <summary>
		/// Wraps the same native pointer rather than copying. The clone does not own it.
		/// </summary>
		public unsafe override object Clone()
		{
			return new BRepGProp_Sinert(NativeInstance, false);
		}
		public unsafe void SetLocation(gp_Pnt SLocation)
		{
			global::BRepGProp_Sinert* nativeInstance = NativeInstance;
			// The point is converted by Module1._ToCPP just before the call, and the resulting
			// pointer is used only for btnl.
			global::gp_Pnt* ptr = Module1._ToCPP(SLocation);
			Module1.btnl(nativeInstance, ptr);
			GC.KeepAlive(this);
		}
		public unsafe double Perform(BRepGProp_Face S, BRepGProp_Domain D, double Eps)
		{
			global::BRepGProp_Sinert* nativeInstance = NativeInstance;
			// D is checked before S, so when both are null the exception comes from D. In either
			// case btnk is never reached.
			if (object.ReferenceEquals(D, null))
			{
				throw new NullReferenceException();
			}
			double result;
			global::BRepGProp_Face* nativeInstance2;
			global::BRepGProp_Domain* nativeInstance3 = D.NativeInstance;
			if (object.ReferenceEquals(S, null))
			{
				throw new NullReferenceException();
			}
			nativeInstance2 = S.NativeInstance;
			// This four-argument btnk form is the only call here that receives both a domain and a
			// tolerance.
			result = Module1.btnk(nativeInstance, nativeInstance2, nativeInstance3, Eps);
			GC.KeepAlive(this);
			return result;
		}
		public unsafe double Perform(BRepGProp_Face S, double Eps)
		{
			global::BRepGProp_Sinert* nativeInstance = NativeInstance;
			if (object.ReferenceEquals(S, null))
			{
				throw new NullReferenceException();
			}
			double result;
			global::BRepGProp_Face* nativeInstance2 = S.NativeInstance;
			result = Module1.btnk(nativeInstance, nativeInstance2, Eps);
			GC.KeepAlive(this);
			return result;
		}
		/// <summary>
		/// Without Eps this overload returns nothing, and the domain is again checked before the
		/// face.
		/// </summary>
		public unsafe void Perform(BRepGProp_Face S, BRepGProp_Domain D)
		{
			global::BRepGProp_Sinert* nativeInstance = NativeInstance;
			if (object.ReferenceEquals(D, null))
			{
				throw new NullReferenceException();
			}
			global::BRepGProp_Face* nativeInstance2;
			global::BRepGProp_Domain* nativeInstance3 = D.NativeInstance;
			if (object.ReferenceEquals(S, null))
			{
				throw new NullReferenceException();
			}
			nativeInstance2 = S.NativeInstance;
			Module1.btnk(nativeInstance, nativeInstance2, nativeInstance3);
			GC.KeepAlive(this);
		}
		public unsafe void Perform(BRepGProp_Face S)
		{
			global::BRepGProp_Sinert* nativeInstance = NativeInstance;
			if (object.ReferenceEquals(S, null))
			{
				throw new NullReferenceException();
			}
			global::BRepGProp_Face* nativeInstance2 = S.NativeInstance;
			Module1.btnk(nativeInstance, nativeInstance2);
			GC.KeepAlive(this);
		}
		public unsafe double Epsilon
		{
			get
			{
				// The value is fetched through Module1.btnm on every access, and nothing is cached
				// on the managed side.
				double result = Module1.btnm(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
