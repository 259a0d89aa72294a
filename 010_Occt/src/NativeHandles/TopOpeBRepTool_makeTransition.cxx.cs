/*
 * Holds a native TopOpeBRepTool_makeTransition pointer together with a flag saying whether this
 * wrapper must free it. Construction sets both, and SetInstance and the NativeInstancePtr setter
 * swap the pointer. Dispose and the finalizer release it through ReleaseInstance, which calls
 * DeleteInstance only while the flag is set. MakeTransitionBase supplies the DeleteInstance that
 * does the freeing.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class MakeTransitionNativeBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Compared by Equals, hashed by GetHashCode, and tested against null to decide emptiness.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::TopOpeBRepTool_makeTransition* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe MakeTransitionNativeBase(global::TopOpeBRepTool_makeTransition* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Single-argument form: owns the pointer, so release will pass it to DeleteInstance.
		/// </summary>
		public unsafe MakeTransitionNativeBase(global::TopOpeBRepTool_makeTransition* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		private unsafe void ReleaseInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				// Clearing ownership and the pointer together leaves a state in which no later
				// call frees anything.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Frees the current object before taking the new one, only when this wrapper owns it and
		/// the new pointer differs.
		/// </summary>
		public unsafe void SetInstance(global::TopOpeBRepTool_makeTransition* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				// Returns IntPtr.Zero once the wrapper is empty.
				return new IntPtr(_NativeInstance);
			}
			set
			{
				global::TopOpeBRepTool_makeTransition* instance;
				if (value == IntPtr.Zero)
					instance = null;
				else
					instance = (global::TopOpeBRepTool_makeTransition*)value.ToPointer();
				// Replaces the current object in the same way: the old one is freed only when
				// this wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
			}
		}

		public static unsafe global::TopOpeBRepTool_makeTransition* To(IntPtr intPtr)
		{
			// A zero value yields a null pointer; any other value is cast directly with no type
			// check.
			if (intPtr == IntPtr.Zero)
				return null;
			return (global::TopOpeBRepTool_makeTransition*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _NativeInstance == null;
			}
		}

		/// <summary>
		/// Lets a caller hand ownership to this wrapper, or take it away, before it is released.
		/// </summary>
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

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
				return false;
			// Accepts obj of this object's runtime type or a subtype, then compares addresses
			// only.
			if (GetType().IsInstanceOfType(obj))
				return _NativeInstance == ((MakeTransitionNativeBase)obj)._NativeInstance;
			return false;
		}

		public override unsafe int GetHashCode()
		{
			return unchecked((int)(long)_NativeInstance);
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after release stops the finalizer from running a second
			// release.
			GC.SuppressFinalize(this);
		}

		~MakeTransitionNativeBase()
		{
			Dispose(false);
		}

		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}

	public abstract partial class MakeTransitionBase : MakeTransitionNativeBase
	{
		/// <summary>
		/// Hands the pointer to Module1.bnzt, then to Module1.bpiv, and nulls the field; a null
		/// pointer makes it do nothing.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			global::TopOpeBRepTool_makeTransition* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.bnzt(instance);
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}
