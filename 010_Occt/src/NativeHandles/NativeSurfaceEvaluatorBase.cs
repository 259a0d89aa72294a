/*
 * Holds a native surface evaluator function pointer in the same way the curve evaluator base holds
 * its curve pointer, together with a flag saying whether the wrapper owns the pointee. Ownership
 * is fixed at construction: it is true by default and can be changed later through
 * DeleteOnFinalize. Replacing the pointer through SetInstance or NativeInstancePtr deletes the
 * previous pointee first when it is owned and differs. Dispose releases the pointee and then
 * clears both fields. The virtual DeleteInstance does the actual freeing and throws in this base
 * class.
 */
namespace NativeHandles
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	public unsafe abstract class NativeSurfaceEvaluatorBase : System.IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::BSplSLib_EvaluatorFunction* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		#region Constructors for instances created by the native methods
		public NativeSurfaceEvaluatorBase(global::BSplSLib_EvaluatorFunction* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Without an explicit flag the wrapper owns the instance and will try to delete it.
		/// </summary>
		public NativeSurfaceEvaluatorBase(global::BSplSLib_EvaluatorFunction* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		#endregion

		#region Dispose

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Runs whether or not disposing is true, so disposal does not depend on the caller
			// path.
			ReleaseInstance();
		}

		void ReleaseInstance()
		{
			// The guard makes repeated disposal harmless, because the pointer is nulled on the
			// first pass and IsDisposed then stays true.
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		#endregion

		#region Replace operations

		/// <summary>
		/// Deletes the current instance before replacing it, only when this wrapper owns it and
		/// the new pointer differs.
		/// </summary>
		public void SetInstance(global::BSplSLib_EvaluatorFunction* instance)
		{
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		#endregion

		#region Properties
		[Browsable(false), XmlIgnore]
		public IntPtr NativeInstancePtr
		{
			get
			{
				var ret_val = new IntPtr(_NativeInstance);
				// Keeps this object alive past the read of _NativeInstance so it cannot be
				// collected mid-access.
				GC.KeepAlive(this);
				return ret_val;
			}
			set
			{
				// IntPtr.Zero maps to a null pointer, so assigning zero both empties the wrapper
				// and, if owned, deletes the old pointee.
				var newValue = value == IntPtr.Zero ? null : (global::BSplSLib_EvaluatorFunction*)value.ToPointer();
				// The old instance is deleted before the new pointer is stored, and this happens
				// only when this wrapper owns it and the new pointer differs.
				if(_DeleteOnFinalize && newValue != _NativeInstance) DeleteInstance();
				_NativeInstance = newValue;
				GC.KeepAlive(this);
			}
		}

		public static global::BSplSLib_EvaluatorFunction* ToNativePointer(IntPtr intPtr)
		{
			return intPtr == IntPtr.Zero ? null : (global::BSplSLib_EvaluatorFunction*)intPtr.ToPointer();
		}


		[XmlIgnore, Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)] get { return IsDisposed; }
		}
		#endregion

		#region Extensions
		/// <summary>
		/// The base returns null; cloning is left to derived wrappers.
		/// </summary>
		public virtual object Clone()
		{ return null; }

		[XmlIgnore, Browsable(false)]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return this == null || 0 == (long)_NativeInstance; }
		}

		[XmlIgnore, Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)] get { return _DeleteOnFinalize; }
			[param: MarshalAs(UnmanagedType.U1)] set { _DeleteOnFinalize = value; }
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if(ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
			// The type check uses this object's runtime type, so a base wrapper can equal a
			// derived one holding the same address, while the reverse comparison returns false.
			if(GetType().IsInstanceOfType(obj)) {  GC.KeepAlive(this); return _NativeInstance == ((NativeSurfaceEvaluatorBase)obj)._NativeInstance; }
			return false;
		}

		public override int GetHashCode()
		{
			// Truncates the address to 32 bits; wrappers that compare equal always share a hash
			// code.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		#endregion

		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}
}
