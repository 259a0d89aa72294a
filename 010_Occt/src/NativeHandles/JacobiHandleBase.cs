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
	///<para>isr the eigenvalues of a real symetric matrix.</para>
	///</summary>
	public abstract class JacobiHandleBase : System.IDisposable, System.ICloneable
	{
		
		///<summary>
		///<para>for direct usage of the initility for memory filling</para>
		///</summary>
		[XmlIgnore]
		protected unsafe math_Jacobi* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		///<summary>
		///Used in internal cpp code only!!!!
		///</summary>
		public unsafe JacobiHandleBase(math_Jacobi* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			// While true, Dispose or the finalizer frees the native object; it is freed once at
			// most.
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		///<summary>
		///Used in internal cpp code only!!!!
		///</summary>
		public unsafe JacobiHandleBase(math_Jacobi* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		///<summary>
		///Destructor
		///</summary>
		~ JacobiHandleBase()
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
			// A null pointer means already released, so repeated release does nothing.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		
		///<summary>
		///Used in internal cpp code only!!!!
		///</summary>
		public unsafe void SetInstance(math_Jacobi* instance)
		{
			// Frees the current object only when this wrapper owns it and the new pointer
			// differs, then stores the new one.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
				/// <summary>
		///<para>for direct usage of the initility for memory filling, NOT RECOMMENDED ), IF YOU DO- BE AWARE OF need to protect the unmanaged instance !</para>
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public unsafe System.IntPtr NativeInstancePtr
		{
			get
			{
				var resultNativePtr = new IntPtr(_NativeInstance);
				var native = resultNativePtr;
				// Keeps the wrapper alive until the pointer is read.
				GC.KeepAlive(this);
				return native;
			}
			set
			{
				math_Jacobi* result;
				if (value == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = (math_Jacobi*)value.ToPointer();
				}
				// Frees the old object before storing, only when this wrapper owns it and the
				// new pointer differs.
				if (_DeleteOnFinalize && result != _NativeInstance) DeleteInstance();
				_NativeInstance = result;
				GC.KeepAlive(this);
			}
		}
				
		public static unsafe global::math_Jacobi* To(System.IntPtr intPtr)
		{
			return (intPtr == System.IntPtr.Zero) ? null : (global::math_Jacobi*)intPtr.ToPointer();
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
				// Equal means same native address, so separate wrappers of one object compare
				// equal.
				return _NativeInstance == ((NativeHandles.JacobiHandleBase)obj)._NativeInstance;
			}
			return false;
		}
		///<summary>
		///<para>override GetHashCode</para>
		///</summary>
		public override unsafe int GetHashCode()
		{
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
	public abstract partial class JacobiHandle : JacobiHandleBase
	{
		///<summary>
		///<para>Must be implemented explicitly in derived classes</para>
		///</summary>
		protected override unsafe void DeleteInstance()
		{
			math_Jacobi* instance = _NativeInstance;
			if (instance != null)
			{
				// The first native call runs before the second, which releases the object; this
				// order must be kept.
				Module1.bhsi(instance);
				Module1.bpiv(instance);
			
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt
{
	///<summary>
	///isr the eigenvalues of a real symetric matrix.
	///</summary>
	public partial class math_Jacobi : NativeHandles.JacobiHandle
	{
		public static unsafe new global::math_Jacobi* To(System.IntPtr instancePtr)
		{
			return (instancePtr == System.IntPtr.Zero) ? null : (global::math_Jacobi*) instancePtr.ToPointer();
		}		
		public static unsafe new math_Jacobi Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			math_Jacobi result;
			if (instance == System.IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new math_Jacobi((global::math_Jacobi*)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}
		public static unsafe new math_Jacobi Cast(System.IntPtr instance)
		{
			math_Jacobi result;
			if (instance == System.IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new math_Jacobi((global::math_Jacobi*)instance.ToPointer());
			}
			return result;
		}
		public override unsafe System.Object Clone()
		{
			// The clone shares the same native object without owning it.
			return new math_Jacobi(NativeInstance, false);
		}
	}
}
