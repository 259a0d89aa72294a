using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Reflection;
using NativeHandles;
using Occt;
namespace NativeHandles
{
	///<summary>
	///<para>Provides methods for the integration of a function of one real variable.</para>
	///<para>A quasi-optimal Gauss-Kronrod quadrature formula of the next orders is used: G10K21, G20K41, G30K61, G40K81, G50K101, G60K121, G70K141.</para>
	///<para>Each of formulae provides efficiency of integration for polynomial functions of order up to 3n/2 where n is a number of Gaussian nodes used by the formulae.</para>
	///<para>In addition to Gauss-Kronrod rule package provides also the method where the first or the second order derivatives of integrand function in weight points are provided to achieve more effective and accurate integration of local functions by least time. Difference between accuracy of formula used by the package and accuracy of Gauss-Kronrod rule of the same order will occur only when length of integration interval is sufficiently smaller than 1. Gauss-Kronrod rule has two orders of accuracy more than formula used by the package in the given test.</para>
	///<para>Algorithm description: To integrate a function of one real variable a number of the next steps are realised.</para>
	///<para>1. Integration range [A,B] is split to eight equal intervals.</para>
	///<para>2. At each interval of splitting Gauss-Kronrod method with basic order of accuracy (K21) is applied. That means that within each splitting interval G10K21 formula is evaluated.</para>
	///<para>3. For each splitting interval the accuracy of Gauss-Kronrod method is estimated as a difference between K21 and G10 formulae evaluations.</para>
	///<para>4. If estimated accuracy in some interval does not satisfy the requirements and the function behavior is unacceptable (the function is too oscillatory), then such an interval is divided to 32 subinterval with next preservation of eight splitting intervals principal laying. After that all calculations are done on base of sums which are quadruple compared to the similar sums in step 2.</para>
	///<para>All previous steps constitute so called algorithm iteration. Each iteration includes calculation of integral sums and estimation of the result accuracy by the subintervals testing and splitting. All subintervals for which accuracy is insufficient are used after that in the next iteration. Iterations are executed until generality of splitting subintervals contributions reach the desired tolerance or the maximal number of iterations is exceeded (see package iterations). The sum obtained at the last iteration is returned as the integral result.</para>
	///<para>Gauss-Kronrod quadrature formulae and algorithm of integration are represented in the paper given below (see References).</para>
	///</summary>
	public abstract class GaussSingleIntegrationHandleBase : System.IDisposable, System.ICloneable
	{
		
		///<summary>
		///<para>for direct usage of the initility for memory filling</para>
		///</summary>
		[XmlIgnore]
		protected unsafe math_GaussSingleIntegration* _NativeInstance;
		/// <summary>
		/// Stays true only while this wrapper owns the pointer; ReleaseInstance clears it after the
		/// first release, so a second Dispose or the finalizer never frees the same pointer twice.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		///<summary>
		///Used in internal cpp code only!!!!
		///</summary>
		public unsafe GaussSingleIntegrationHandleBase(math_GaussSingleIntegration* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			// The wrapper takes the pointer as given; when deleteOnFinalize is true it frees that
			// pointer, so no other wrapper should also own it.
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		///<summary>
		///Used in internal cpp code only!!!!
		///</summary>
		public unsafe GaussSingleIntegrationHandleBase(math_GaussSingleIntegration* instance)
		{
			// With no flag given, the wrapper owns the pointer and frees it on Dispose or
			// finalization.
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		///<summary>
		///Destructor
		///</summary>
		~ GaussSingleIntegrationHandleBase()
		{
			// Runs on the finalizer thread when Dispose was never called; it goes through the same
			// release path as Dispose.
			FinalizeInstance();
		}
		
		///<summary>
		///Destructor
		///</summary>
		private void FinalizeInstance()
		{
			ReleaseInstance();
		}
		
		///<summary>
		///Destructor
		///</summary>
		private unsafe void ReleaseInstance()
		{
			// A null pointer means already released or never set, so a repeated Dispose or a
			// finalizer after Dispose does nothing.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Both fields are cleared even for a non-owning wrapper, so the handle reads as
				// disposed afterward without freeing native memory it did not own.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		
		///<summary>
		///Used in internal cpp code only!!!!
		///</summary>
		public unsafe void SetInstance(math_GaussSingleIntegration* instance)
		{
			// The old native object is freed only when this wrapper owns it and the new pointer
			// differs, before the new pointer is stored.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
	
		[Browsable(false)]
		/// <summary>
		///<para>for direct usage of the initility for memory filling, NOT RECOMMENDED ), IF YOU DO- BE AWARE OF need to protect the unmanaged instance !</para>
		///</summary>
		[XmlIgnore]
		public unsafe System.IntPtr NativeInstancePtr
		{
			get
			{
				// A null instance gives IntPtr.Zero.
				var resultNativePtr = new IntPtr(_NativeInstance);
				var native = resultNativePtr;
				// Keeps this wrapper reachable until the pointer is read, so the finalizer cannot
				// free the native object first.
				GC.KeepAlive(this);
				return native;
			}
			set
			{
				math_GaussSingleIntegration* result;
				if (value == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = (math_GaussSingleIntegration*)value.ToPointer();
				}
				// The previous native object is freed before the new pointer is stored, only when
				// this wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && result != _NativeInstance) DeleteInstance();
				_NativeInstance = result;
				GC.KeepAlive(this);
			}
		}
				
		public static unsafe global::math_GaussSingleIntegration* To(System.IntPtr intPtr)
		{
			return (intPtr == System.IntPtr.Zero) ? null : (global::math_GaussSingleIntegration*)intPtr.ToPointer();
		}
		
		#region ICloneable
		/// <summary>
		///<para>Creates a new object, which is a copy of this object.</para>
		/// <returns>cloned class</returns>
		///</summary>
		public virtual System.Object Clone ()
		{
			return null;
		}		
		#endregion
		
		#region INullable
[Browsable(false)]
		/// <summary>
		///<para>for INullable, ie:SqlTypes</para>
		/// <returns>IsDisposed</returns>
		///</summary>
		[XmlIgnore]
		public virtual bool IsNULL {
			[return: MarshalAs(UnmanagedType.U1)]
			get{return IsDisposed;}
		}		
		#endregion
[Browsable(false)]
		/// <summary>
		///<para>for direct usage of the pointer, check if the instance NULL</para>
		///</summary>
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				// Disposed means the pointer is null; `this == null` is always false for an
				// instance call.
				return this == null || _NativeInstance == null;
			}
		}
		
		/// <summary>
		///<para>set false if need to prevent auto the destruct by GC, NOT RECOMMENDED, IF YOU DO- BE AWARE OF need to Dispose manually !</para>
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _DeleteOnFinalize;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_DeleteOnFinalize = value;
			}
		}
		
		///<summary>
		///<para>override Equals</para>
		///</summary>
		[return: MarshalAs(UnmanagedType.U1)]		
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Two wrappers are equal when they hold the same native address, even if they are
				// separate managed objects; two disposed wrappers both hold null and compare
				// equal.
				return _NativeInstance == ((NativeHandles.GaussSingleIntegrationHandleBase)obj)._NativeInstance;
			}
			// Objects of other types, including a base-type instance compared against a derived
			// one, are never equal.
			return false;
		}
		///<summary>
		///<para>override GetHashCode</para>
		///</summary>
		public override unsafe int GetHashCode()
		{
			// Hashes the address so it agrees with Equals; on 64-bit the cast keeps only the low
			// 32 bits, so distinct pointers can share a hash.
			return (int)_NativeInstance;
		}
		
		///<summary>
		///<para>Must be implemented explicitly in derived classes</para>
		///</summary>
		protected virtual void DeleteInstance()
		{
			// Reached only when a subclass does not override it; release and SetInstance would
			// then throw.
			throw new Exception("必须自己实现销毁内存!");
		}
		
		/// <summary>
		///Dispose Allocated resources
		///</summary>
		[HandleProcessCorruptedStateExceptionsAttribute]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
		{
			// Both branches do the same release, so disposing and finalizing free native memory
			// the same way.
			if (A_0)
			{
				ReleaseInstance();
			}
			else
			{
				ReleaseInstance();
			}
		}
		
		///<summary>
		///Dispose Allocated resources
		///</summary>
		public void Dispose()
		{
			Dispose(true);
			// Dispose has already released the pointer, so the finalizer is skipped.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		public enum InitMode
		{
			Uninitialized = 0,
		}
	}
}
namespace NativeHandles
{
	public abstract partial class GaussSingleIntegrationHandle : GaussSingleIntegrationHandleBase
	{
		///<summary>
		///<para>Must be implemented explicitly in derived classes</para>
		///</summary>
		protected override unsafe void DeleteInstance()
		{
			// Copies the pointer so the native release call and the null check use one value.
			math_GaussSingleIntegration* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.bpiv(instance);
			
				// Cleared right after freeing, so later calls see the handle as disposed and do
				// not free it again.
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt
{
	///<summary>
	///<para>Provides methods for the integration of a function of one real variable.</para>
	///<para>A quasi-optimal Gauss-Kronrod quadrature formula of the next orders is used: G10K21, G20K41, G30K61, G40K81, G50K101, G60K121, G70K141.</para>
	///<para>Each of formulae provides efficiency of integration for polynomial functions of order up to 3n/2 where n is a number of Gaussian nodes used by the formulae.</para>
	///<para>In addition to Gauss-Kronrod rule package provides also the method where the first or the second order derivatives of integrand function in weight points are provided to achieve more effective and accurate integration of local functions by least time. Difference between accuracy of formula used by the package and accuracy of Gauss-Kronrod rule of the same order will occur only when length of integration interval is sufficiently smaller than 1. Gauss-Kronrod rule has two orders of accuracy more than formula used by the package in the given test.</para>
	///<para>Algorithm description: To integrate a function of one real variable a number of the next steps are realised.</para>
	///<para>1. Integration range [A,B] is split to eight equal intervals.</para>
	///<para>2. At each interval of splitting Gauss-Kronrod method with basic order of accuracy (K21) is applied. That means that within each splitting interval G10K21 formula is evaluated.</para>
	///<para>3. For each splitting interval the accuracy of Gauss-Kronrod method is estimated as a difference between K21 and G10 formulae evaluations.</para>
	///<para>4. If estimated accuracy in some interval does not satisfy the requirements and the function behavior is unacceptable (the function is too oscillatory), then such an interval is divided to 32 subinterval with next preservation of eight splitting intervals principal laying. After that all calculations are done on base of sums which are quadruple compared to the similar sums in step 2.</para>
	///<para>All previous steps constitute so called algorithm iteration. Each iteration includes calculation of integral sums and estimation of the result accuracy by the subintervals testing and splitting. All subintervals for which accuracy is insufficient are used after that in the next iteration. Iterations are executed until generality of splitting subintervals contributions reach the desired tolerance or the maximal number of iterations is exceeded (see package iterations). The sum obtained at the last iteration is returned as the integral result.</para>
	///<para>Gauss-Kronrod quadrature formulae and algorithm of integration are represented in the paper given below (see References).</para>
	///</summary>
	public partial class math_GaussSingleIntegration : NativeHandles.GaussSingleIntegrationHandle
	{
		public static unsafe new global::math_GaussSingleIntegration* To(System.IntPtr instancePtr)
		{
			return (instancePtr == System.IntPtr.Zero) ? null : (global::math_GaussSingleIntegration*) instancePtr.ToPointer();
		}		
		public static unsafe new math_GaussSingleIntegration Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			math_GaussSingleIntegration result;
			if (instance == System.IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// A zero pointer gives null rather than a wrapper around a null instance.
				result = new math_GaussSingleIntegration((global::math_GaussSingleIntegration*)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}
		public static unsafe new math_GaussSingleIntegration Cast(System.IntPtr instance)
		{
			math_GaussSingleIntegration result;
			if (instance == System.IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// This overload makes the new wrapper the owner of the pointer.
				result = new math_GaussSingleIntegration((global::math_GaussSingleIntegration*)instance.ToPointer());
			}
			return result;
		}
		public override unsafe System.Object Clone()
		{
			// Returns a second wrapper over the same native object, not a copy of it. The clone
			// does not own it.
			return new math_GaussSingleIntegration(NativeInstance, false);
		}
	}
}
