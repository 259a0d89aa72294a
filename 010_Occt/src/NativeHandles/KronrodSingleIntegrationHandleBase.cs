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
	///<para>Provides methods for the numerical integration of a function of one real variable with software measure of result accuracy</para>
	///<para>A quasi-optimal Gauss-Kronrod quadrature formula of the 30th/61th order of accuracy is used.</para>
	///<para>This formula gives accuracy in estimation equal to 10^(-12),</para>
	///<para>and provides efficiency of integration for polynomial functions of order up to 61.</para>
	///<para>Algorithm description: To integrate a function of one real variable a number of the next steps are realised.</para>
	///<para>1. Integration range [A,B] is split to eight equal intervals.</para>
	///<para>2. At each interval of splitting a quasi-optimal Gauss-Kronrod method for order of accuracy equal to 30/61 is applyed. That means that within each splitting interval 30-order Gauss formula is evaluated and the difference between values obtained by 61-order Kronrod formula and the specified Gauss one is estimated as quasi-optimality measure.</para>
	///<para>3. Such difference for each splitting interval is considered then as software measure of accuracy. If computed accuracy is insufficient and the function behavior is unacceptable (the function is too oscillatory), then such an interval is divided in accordance with Gauss-Kronrod algoritm to 32 subinterval with next preservation of eight splitting intervals principal laying. After that all calculations are done on base of sums which quadruple more comparing to the similar sums in step 2.</para>
	///<para>All previous steps constitute the so-called algorithm iteration which includes the calculation of integral sums and estimation of the result accuracy by testing and subsequent dividing of the subintervals. All subintervals for which the accuracy is insufficient are used subsequently in the next iteration. Iterations are performed until the subintervals' contributions reach the desired generality or the maximal number of iterations is exceeded (see package iterations). The integral result is taken as the sum calculated in the last iteration; in addiation, an accuracy measure for calculated integral is counted in accordance with the algorithm described above.</para>
	///<para>Gauss-Kronrod quadrature formulae and the integration algorithm are described in the paper given below (see References).</para>
	///</summary>
	public abstract class KronrodSingleIntegrationHandleBase : System.IDisposable, System.ICloneable
	{
		
		///<summary>
		///<para>for direct usage of the initility for memory filling</para>
		///</summary>
		[XmlIgnore]
		protected unsafe math_KronrodSingleIntegration* _NativeInstance;
		/// <summary>
		/// While true, Dispose or the finalizer frees the native object; ReleaseInstance resets it
		/// so the object is freed once.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		///<summary>
		///Used in internal cpp code only!!!!
		///</summary>
		public unsafe KronrodSingleIntegrationHandleBase(math_KronrodSingleIntegration* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		///<summary>
		///Used in internal cpp code only!!!!
		///</summary>
		public unsafe KronrodSingleIntegrationHandleBase(math_KronrodSingleIntegration* instance)
		{
			_NativeInstance = instance;
			// With no flag given, the wrapper owns the pointer.
			_DeleteOnFinalize = true;
		}
		
		///<summary>
		///Destructor
		///</summary>
		~ KronrodSingleIntegrationHandleBase()
		{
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
			// A null pointer means already released or never set, so a second release does
			// nothing.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Cleared even for a non-owning wrapper, so it reads as disposed without freeing
				// memory it did not own.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		
		///<summary>
		///Used in internal cpp code only!!!!
		///</summary>
		public unsafe void SetInstance(math_KronrodSingleIntegration* instance)
		{
			// Frees the current object only when this wrapper owns it and the new pointer
			// differs, then takes the new one.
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
				var resultNativePtr = new IntPtr(_NativeInstance);
				var native = resultNativePtr;
				// Keeps the wrapper reachable until the pointer is read, so the finalizer cannot
				// free the object first.
				GC.KeepAlive(this);
				return native;
			}
			set
			{
				math_KronrodSingleIntegration* result;
				if (value == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = (math_KronrodSingleIntegration*)value.ToPointer();
				}
				// The previous object is freed before the new pointer is stored, only when this
				// wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && result != _NativeInstance) DeleteInstance();
				_NativeInstance = result;
				GC.KeepAlive(this);
			}
		}
				
		public static unsafe global::math_KronrodSingleIntegration* To(System.IntPtr intPtr)
		{
			return (intPtr == System.IntPtr.Zero) ? null : (global::math_KronrodSingleIntegration*)intPtr.ToPointer();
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
				// Disposed means the pointer is null; `this == null` cannot be true in an instance
				// call.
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
				// Equality is by native address; all disposed wrappers hold null and compare
				// equal.
				return _NativeInstance == ((NativeHandles.KronrodSingleIntegrationHandleBase)obj)._NativeInstance;
			}
			return false;
		}
		///<summary>
		///<para>override GetHashCode</para>
		///</summary>
		public override unsafe int GetHashCode()
		{
			// Matches Equals by hashing the address; on 64-bit only the low 32 bits count.
			return (int)_NativeInstance;
		}
		
		///<summary>
		///<para>Must be implemented explicitly in derived classes</para>
		///</summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		
		/// <summary>
		///Dispose Allocated resources
		///</summary>
		[HandleProcessCorruptedStateExceptionsAttribute]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
		{
			if (A_0)
			{
				// Dispose and finalization take the same path, so managed state is never treated
				// differently.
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
			// The pointer is already released, so the finalizer is skipped.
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
	public abstract partial class KronrodSingleIntegrationHandle : KronrodSingleIntegrationHandleBase
	{
		///<summary>
		///<para>Must be implemented explicitly in derived classes</para>
		///</summary>
		protected override unsafe void DeleteInstance()
		{
			math_KronrodSingleIntegration* instance = _NativeInstance;
			if (instance != null)
			{
				// Called once, on the copied pointer, before the field is cleared.
				Module1.bpiv(instance);
			
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt
{
	///<summary>
	///<para>Provides methods for the numerical integration of a function of one real variable with software measure of result accuracy</para>
	///<para>A quasi-optimal Gauss-Kronrod quadrature formula of the 30th/61th order of accuracy is used.</para>
	///<para>This formula gives accuracy in estimation equal to 10^(-12),</para>
	///<para>and provides efficiency of integration for polynomial functions of order up to 61.</para>
	///<para>Algorithm description: To integrate a function of one real variable a number of the next steps are realised.</para>
	///<para>1. Integration range [A,B] is split to eight equal intervals.</para>
	///<para>2. At each interval of splitting a quasi-optimal Gauss-Kronrod method for order of accuracy equal to 30/61 is applyed. That means that within each splitting interval 30-order Gauss formula is evaluated and the difference between values obtained by 61-order Kronrod formula and the specified Gauss one is estimated as quasi-optimality measure.</para>
	///<para>3. Such difference for each splitting interval is considered then as software measure of accuracy. If computed accuracy is insufficient and the function behavior is unacceptable (the function is too oscillatory), then such an interval is divided in accordance with Gauss-Kronrod algoritm to 32 subinterval with next preservation of eight splitting intervals principal laying. After that all calculations are done on base of sums which quadruple more comparing to the similar sums in step 2.</para>
	///<para>All previous steps constitute the so-called algorithm iteration which includes the calculation of integral sums and estimation of the result accuracy by testing and subsequent dividing of the subintervals. All subintervals for which the accuracy is insufficient are used subsequently in the next iteration. Iterations are performed until the subintervals' contributions reach the desired generality or the maximal number of iterations is exceeded (see package iterations). The integral result is taken as the sum calculated in the last iteration; in addiation, an accuracy measure for calculated integral is counted in accordance with the algorithm described above.</para>
	///<para>Gauss-Kronrod quadrature formulae and the integration algorithm are described in the paper given below (see References).</para>
	///</summary>
	public partial class math_KronrodSingleIntegration : NativeHandles.KronrodSingleIntegrationHandle
	{
		public static unsafe new global::math_KronrodSingleIntegration* To(System.IntPtr instancePtr)
		{
			return (instancePtr == System.IntPtr.Zero) ? null : (global::math_KronrodSingleIntegration*) instancePtr.ToPointer();
		}		
		public static unsafe new math_KronrodSingleIntegration Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			math_KronrodSingleIntegration result;
			if (instance == System.IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new math_KronrodSingleIntegration((global::math_KronrodSingleIntegration*)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}
		public static unsafe new math_KronrodSingleIntegration Cast(System.IntPtr instance)
		{
			math_KronrodSingleIntegration result;
			if (instance == System.IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// This overload makes the new wrapper the owner of the pointer.
				result = new math_KronrodSingleIntegration((global::math_KronrodSingleIntegration*)instance.ToPointer());
			}
			return result;
		}
		public override unsafe System.Object Clone()
		{
			// The clone does not own it.
			return new math_KronrodSingleIntegration(NativeInstance, false);
		}
	}
}
