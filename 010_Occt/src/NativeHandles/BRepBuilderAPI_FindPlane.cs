using Occt;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeHandles;

namespace NativeHandles
{
	/// <summary>
	/// Owns one native FindPlane pointer; _DeleteOnFinalize decides whether disposal frees it, and
	/// subclasses must override DeleteInstance.
	/// </summary>
	public abstract class FindPlaneHandleBase : System.IDisposable, System.ICloneable
	{
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe BRepBuilderAPI_FindPlane* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe FindPlaneHandleBase(BRepBuilderAPI_FindPlane* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe FindPlaneHandleBase(BRepBuilderAPI_FindPlane* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~FindPlaneHandleBase()
		{
			_CAD_Dispose();
		}
		/// <summary>
		/// Ownership is dropped and the pointer cleared even when nothing was deleted, so a second
		/// call does nothing.
		/// </summary>
		private void _CAD_Dispose()
		{
			_Dispose();
		}

		private unsafe void _Dispose()
		{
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

		/// <summary>
		/// Frees the current instance only when _DeleteOnFinalize says this wrapper owns it and a
		/// different pointer comes in.
		/// </summary>
		public unsafe void SetInstance(BRepBuilderAPI_FindPlane* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance)
			{
				DeleteInstance();
			}
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ret = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				// A zero value clears the wrapper; an owned old instance is deleted first.
				BRepBuilderAPI_FindPlane* native;
				var newNativeInstance = value;
				if (newNativeInstance == IntPtr.Zero)
				{
					native = null;
				}
				else
				{
					native = (BRepBuilderAPI_FindPlane*) newNativeInstance.ToPointer();
				}
				if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
				_NativeInstance = native;
				GC.KeepAlive(this);
			}
		}

		public static unsafe BRepBuilderAPI_FindPlane* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}

			return (BRepBuilderAPI_FindPlane*)intPtr.ToPointer();
		}

		///<summary>
		/// Clone the CAD data memory pointer. For example TopoDS_Shape.
		/// </summary>
		public virtual object Clone()
		{
			// Returns null here; only derived classes that override it make a real clone.
			return null;
		}

		///<summary>
		/// If the instance of CAD class point to null，return true;otherwise false.
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		///<summary>
		/// Read-only.If the memory CAD data of instance pointer is null, this property is true;otherwise false.
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			get
			{
				// The null == this test is never true for an instance method call; the state
				// really depends on the pointer alone.
				return null == this || _NativeInstance == null;
			}
		}

		///<summary>
		/// If you want to manage the CAD data by yourself, set this property to false;otherwise set to true.
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public bool DeleteOnFinalize
		{
			get
			{
				return _DeleteOnFinalize;
			}
			set
			{
				_DeleteOnFinalize = value;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(Object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}

			// Two wrappers are equal when they share the same native pointer, and obj may be a
			// more derived type than this one.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return this._NativeInstance == ((FindPlaneHandleBase)obj)._NativeInstance;
			}

			return false;
		}

		public override unsafe int GetHashCode()
		{
			// On 64-bit the pointer is cut to its low 32 bits, which is acceptable because equal
			// pointers still give equal hashes.
			return (int)this._NativeInstance;
		}

		///<summary>
		/// Delete the CAD data memoryinstance pointer.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// Reaching the base version means a subclass did not override it, so disposing an
			// owning wrapper throws.
			throw new System.Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				this._Dispose();
			}
			else
			{
				this._Dispose();
			}
		}

		///<summary>
		/// Release unmanaged resource. Finalizes the instance of this class.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public enum InitMode : int
		{
			Uninitialized = 0
		}
	}

	public abstract partial class FindPlaneHandle : FindPlaneHandleBase
	{
		/// <summary>
		/// Calls the first native routine on the pointer and then releases the memory, and clears
		/// the field so a repeated call does nothing.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			BRepBuilderAPI_FindPlane* native = _NativeInstance;
			if (native != null)
			{
				Occt.Module1.aqwk((opencascade.NativeGeomPlaneHandle*)native);
				Occt.Module1.bpiv((void*)native);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	/// <summary>
	///  no detailed description available
	/// </summary>
	public partial class BRepBuilderAPI_FindPlane  :FindPlaneHandle
	{
		public static unsafe new global::BRepBuilderAPI_FindPlane* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			
			return (global::BRepBuilderAPI_FindPlane*) instancePtr.ToPointer();
		}

		public static unsafe BRepBuilderAPI_FindPlane Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_FindPlane((global::BRepBuilderAPI_FindPlane*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe BRepBuilderAPI_FindPlane Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_FindPlane((global::BRepBuilderAPI_FindPlane*) instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			// The clone shares this object's native pointer without owning it.
			return new BRepBuilderAPI_FindPlane(NativeInstance, false);
		}

		/// <summary>
		/// Constructs a framework for computing the plane on which lies the profile defined in <S>  0
		/// The tolerance used is considered as the minimum value 0
		/// obtained in using the tolerance of each vertex of <S>  0
		/// </summary>/// <param name="S"></param>
		public unsafe void Init(TopoDS_Shape S)
		{
			var native = NativeInstance;
			var __native__S = Occt.Module1._ToCPP(S);
			// Passing -1 as the tolerance selects the per-vertex minimum tolerance described
			// above, instead of a caller value.
			Occt.Module1.bsls(native, __native__S, -1);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Constructs a framework for computing the plane on which lies the profile defined in S  1
		/// Tol is used for computing  0
		/// </summary>/// <param name="S"></param>/// <param name="Tol"></param>
		public unsafe void Init(TopoDS_Shape S, double Tol)
		{
			var native = NativeInstance;
			var __native__S = Occt.Module1._ToCPP(S);
			Occt.Module1.bsls(native, __native__S, Tol);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Found 
		{
			get
			{
				// The result is meaningful only after Init has been called.
				var ret = Occt.Module1.bslu(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
