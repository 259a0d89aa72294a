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
	///<para>This class implements the global optimization algorithm based on principal in Danilin and Piyavesky algorithm and Strongin informational global optimality criterion.</para>
	///<para>Strongin informational means that at each step we solve the problem of finding all points of global minimum of target function in which the Lipschitz condition is satisfied and definition boundaries are specified</para>
	///<para>Reference: Danilin Ju. M., Piyavskij S.A. (1967), An algorithm for finding the absolute extremum, Theory of Optimal Solutions, 2, 25-37, Kiev, IK AN USSR (in Russian).</para>
	///<para>Danilin Ju. M. (1978), Computional efficiency of the geometrical global minimization algorithm Kibernetika (Kiev) 14, no 4, 105-108 ( in Russian).</para>
	///<para>Strongin R.G., Sergeyev Ya. D. (2000), Global Optimization with Non-convex Constraints: Sequential and Parallel Algorithms Kluwer Academic Publishers.</para>
	///</summary>
	public abstract class GlobOptMinHandleBase : System.IDisposable, System.ICloneable
	{
		
		///<summary>
		///<para>for direct usage of the initility for memory filling</para>
		///</summary>
		[XmlIgnore]
		protected unsafe math_GlobOptMin* _NativeInstance;
		/// <summary>
		/// While true, Dispose or the finalizer frees the native object; ReleaseInstance resets it
		/// to false after one release.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		///<summary>
		///Used in internal cpp code only!!!!
		///</summary>
		public unsafe GlobOptMinHandleBase(math_GlobOptMin* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		///<summary>
		///Used in internal cpp code only!!!!
		///</summary>
		public unsafe GlobOptMinHandleBase(math_GlobOptMin* instance)
		{
			_NativeInstance = instance;
			// With no flag given, the wrapper owns the pointer and frees it when released.
			_DeleteOnFinalize = true;
		}
		
		///<summary>
		///Destructor
		///</summary>
		~ GlobOptMinHandleBase()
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
			// A null pointer means already released, so repeated Dispose calls and the finalizer
			// do nothing.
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
		public unsafe void SetInstance(math_GlobOptMin* instance)
		{
			// Frees the current native object only if this wrapper owns it and it differs, then
			// takes the new one.
			if (_DeleteOnFinalize && instance != _NativeInstance)
			{
				DeleteInstance();
			}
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
				// Keeps the wrapper alive until the pointer is read, so the finalizer cannot free
				// the object first.
				GC.KeepAlive(this);
				return native;
			}
			set
			{
				math_GlobOptMin* result;
				if (value == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = (math_GlobOptMin*)value.ToPointer();
				}
				// An owned old object is freed before the new pointer is stored; setting the same
				// pointer again keeps the object as it is.
				if (_DeleteOnFinalize && result != _NativeInstance)
				{
					DeleteInstance();
				}
				_NativeInstance = result;
				GC.KeepAlive(this);
			}
		}
				
		public static unsafe global::math_GlobOptMin* To(System.IntPtr intPtr)
		{
			return (intPtr == System.IntPtr.Zero) ? null : (global::math_GlobOptMin*)intPtr.ToPointer();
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
				// Disposed means the pointer is null; the `this == null` test is always false for
				// an instance call.
				return this == null || _NativeInstance == null;
			}
		}
		
		/// <summary>
		///<para>set false if need to prevent auto the destruct by GC, NOT RECOMMENDED, IF YOU DO- BE AWARE OF need to Dispose manually !</para>
		///</summary>
		[BrowsableAttribute(false), XmlIgnore]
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
				// Equality is by native address, so two wrappers over one object are equal and all
				// disposed wrappers are equal to each other.
				return _NativeInstance == ((NativeHandles.GlobOptMinHandleBase)obj)._NativeInstance;
			}
			return false;
		}
		///<summary>
		///<para>override GetHashCode</para>
		///</summary>
		public override unsafe int GetHashCode()
		{
			// On 64-bit only the low 32 bits of the address are kept, so distinct pointers can
			// collide.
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
	public abstract partial class GlobOptMinHandle : GlobOptMinHandleBase
	{
		///<summary>
		///<para>Must be implemented explicitly in derived classes</para>
		///</summary>
		protected override unsafe void DeleteInstance()
		{
			math_GlobOptMin* instance = _NativeInstance;
			if (instance != null)
			{
				// The native cleanup runs first, then the memory block is released; this order
				// must be kept.
				Module1.bhrr(instance);
				Module1.delete(instance, 2480u);
			
				// Cleared so the handle reads as disposed and a second release frees nothing.
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt
{
	///<summary>
	///<para>This class implements the global optimization algorithm based on principal in Danilin and Piyavesky algorithm and Strongin informational global optimality criterion.</para>
	///<para>Strongin informational means that at each step we solve the problem of finding all points of global minimum of target function in which the Lipschitz condition is satisfied and definition boundaries are specified</para>
	///<para>Reference: Danilin Ju. M., Piyavskij S.A. (1967), An algorithm for finding the absolute extremum, Theory of Optimal Solutions, 2, 25-37, Kiev, IK AN USSR (in Russian).</para>
	///<para>Danilin Ju. M. (1978), Computional efficiency of the geometrical global minimization algorithm Kibernetika (Kiev) 14, no 4, 105-108 ( in Russian).</para>
	///<para>Strongin R.G., Sergeyev Ya. D. (2000), Global Optimization with Non-convex Constraints: Sequential and Parallel Algorithms Kluwer Academic Publishers.</para>
	///</summary>
	public partial class math_GlobOptMin : NativeHandles.GlobOptMinHandle
	{
		public static unsafe new global::math_GlobOptMin* To(System.IntPtr instancePtr)
		{
			return (instancePtr == System.IntPtr.Zero) ? null : (global::math_GlobOptMin*) instancePtr.ToPointer();
		}		
		public static unsafe new math_GlobOptMin Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			math_GlobOptMin result;
			if (instance == System.IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new math_GlobOptMin((global::math_GlobOptMin*)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}
		public static unsafe new math_GlobOptMin Cast(System.IntPtr instance)
		{
			math_GlobOptMin result;
			if (instance == System.IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// This overload makes the new wrapper the owner of the pointer.
				result = new math_GlobOptMin((global::math_GlobOptMin*)instance.ToPointer());
			}
			return result;
		}
		public override unsafe System.Object Clone()
		{
			// Wraps the same native object again without owning it, so only the original
			// wrapper frees the pointer.
			return new math_GlobOptMin(NativeInstance, false);
		}
	}
}
