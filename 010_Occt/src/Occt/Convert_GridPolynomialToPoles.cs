/*
 * Wraps a native Convert_GridPolynomialToPoles object: static helpers turn an IntPtr into a raw
 * pointer or a managed wrapper, Clone builds a second non-owning wrapper over the same object, and
 * each property reads one result by passing NativeInstance to a Module1 function. Each getter
 * calls GC.KeepAlive(this) after the native call, so the wrapper stays reachable and cannot be
 * collected while that call still uses the pointer.
 */
using System;

namespace Occt
{
	public partial class Convert_GridPolynomialToPoles : NativeHandles.GridPolynomialObjectBase
	{
		#region 静态方法
		/// <summary>
		/// Zero maps to null; any other value is reinterpreted as this native type as it stands.
		/// </summary>
		public static unsafe global::Convert_GridPolynomialToPoles* To(System.IntPtr instancePtr)
		{
			if (instancePtr==System.IntPtr.Zero) 
			{
				return null;
			}
			return (global::Convert_GridPolynomialToPoles*)instancePtr.ToPointer();
		}
		/// <summary>
		/// A zero handle gives null, not a wrapper; deleteOnFinalize goes straight to the
		/// constructor.
		/// </summary>
		public static unsafe Convert_GridPolynomialToPoles Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			if(instance==System.IntPtr.Zero) 
			{
				return null;
			}
			else
			{
				return new Convert_GridPolynomialToPoles((global::Convert_GridPolynomialToPoles*)instance.ToPointer(), deleteOnFinalize);
			}
		}
		/// <summary>
		/// The ownership flag is left to the one-argument constructor.
		/// </summary>
		public static unsafe Convert_GridPolynomialToPoles Cast(System.IntPtr instance)
		{
			if(instance==System.IntPtr.Zero) 
			{
				return null;
			}
			else
			{
				return new Convert_GridPolynomialToPoles((global::Convert_GridPolynomialToPoles*)instance.ToPointer());
			}
		}
		#endregion 

		#region 方法
		/// <summary>
		/// Because the clone passes false, disposing it leaves the native object to the original
		/// wrapper.
		/// </summary>
		public override unsafe object Clone()
		{
			// Wraps the same native pointer rather than copying it. The clone does not own it.
			return new Convert_GridPolynomialToPoles(this.NativeInstance, false);
		}

		#endregion
		#region 属性
		/// <summary>
		/// Counts and degrees are not cached; every read makes a fresh native call.
		/// </summary>
		public unsafe int NbUPoles
		{
			get
			{
				int pRet = Module1._NbUPoles(NativeInstance);
				GC.KeepAlive(this);
				return pRet;
			}
		}
		public unsafe int NbVPoles
		{
			get
			{
				int pRet = Module1._NbVPoles(NativeInstance);
				GC.KeepAlive(this);
				return pRet;
			}
		}
		/// <summary>
		/// Returns the poles.
		/// </summary>
		public unsafe TColgp_HArray2OfPnt Poles
		{
			get
			{
				// The native array is converted to a managed TColgp_HArray2OfPnt by
				// Module1._ToNET, and this happens again on each read.
				TColgp_HArray2OfPnt pRet = Module1._ToNET(Module1._GetPoles(NativeInstance));
				GC.KeepAlive(this);
				return pRet;
			}
		}
		public unsafe int UDegree
		{
			get
			{
				int pRet = Module1._UDegree(NativeInstance);
				GC.KeepAlive(this);
				return pRet;
			}
		}
		public unsafe int VDegree
		{
			get
			{
				int pRet = Module1._VDegree(NativeInstance);
				GC.KeepAlive(this);
				return pRet;
			}
		}
		public unsafe int NbUKnots
		{
			get
			{
				int pRet = Module1._NbUKnots(NativeInstance);
				GC.KeepAlive(this);
				return pRet;
			}
		}
		public unsafe int NbVKnots
		{
			get
			{
				int pRet = Module1._NbVKnots(NativeInstance);
				GC.KeepAlive(this);
				return pRet;
			}
		}
		/// <summary>
		/// Knot arrays and multiplicities are fetched and converted on every read, in the same way
		/// as Poles.
		/// </summary>
		public unsafe TColStd_HArray1OfReal UKnots
		{
			get
			{
				TColStd_HArray1OfReal pRet = Module1._ToNET(Module1._GetUKnots(NativeInstance));
				GC.KeepAlive(this);
				return pRet;
			}
		}
		public unsafe TColStd_HArray1OfReal VKnots
		{
			get
			{
				TColStd_HArray1OfReal pRet = Module1._ToNET(Module1._GetVKnots(NativeInstance));
				GC.KeepAlive(this);
				return pRet;
			}
		}
		public unsafe TColStd_HArray1OfInteger UMultiplicities
		{
			get
			{
				TColStd_HArray1OfInteger pRet = Module1._ToNET(Module1._GetUMultiplicities(NativeInstance));
				GC.KeepAlive(this);
				return pRet;
			}
		}
		public unsafe TColStd_HArray1OfInteger VMultiplicities
		{
			get
			{
				TColStd_HArray1OfInteger pRet = Module1._ToNET(Module1._GetVMultiplicities(NativeInstance));
				GC.KeepAlive(this);
				return pRet;
			}
		}
		/// <summary>
		/// The completion flag is read from the native object the same way as the other properties.
		/// </summary>
		public unsafe bool IsDone
		{
			get
			{
				bool pRet = Module1._IsDone(NativeInstance);
				GC.KeepAlive(this);
				return pRet;
			}
		}
		#endregion 属性
	}

}
