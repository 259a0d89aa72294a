/*
 * Manages a BRepMesh_PairOfIndex pointer on behalf of derived wrappers. It keeps the address and
 * an ownership flag, and frees through DeleteInstance only when owned. Explicit disposal goes
 * through Dispose(bool); the finalizer calls the release helper directly. Assigning a new pointer
 * frees the old owned one first. Equality and hashing are by address.
 */
using Occt;
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	unsafe public abstract class NativePairOfIndexObject : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::BRepMesh_PairOfIndex* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		#region ==构造销毁==

		public NativePairOfIndexObject(global::BRepMesh_PairOfIndex* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;

		}
		public NativePairOfIndexObject(global::BRepMesh_PairOfIndex* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// Calls the release helper directly rather than Dispose(false), so a derived override of
		/// Dispose(bool) does not run during finalization.
		/// </summary>
		~NativePairOfIndexObject()
		{
			ReleaseUnmanagedResources();
		}
		private void ReleaseUnmanagedResources()
		{
			if (!IsDisposed)
			{
				// Unowned pointers are only forgotten, never deleted, and the flag resets to false
				// afterwards.
				if (_DeleteOnFinalize)
					DeleteInstance();
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		/// <summary>
		/// Frees the current instance only when this wrapper owns it and the new pointer differs
		/// before adopting the new one.
		/// </summary>
		public void SetInstance(global::BRepMesh_PairOfIndex* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[XmlIgnore]
		[Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// Zero maps to null, the same conversion that To performs.
				global::BRepMesh_PairOfIndex* inPtr = (value == IntPtr.Zero) ? null : ((global::BRepMesh_PairOfIndex*)value.ToPointer());
				// The old instance is deleted only when this wrapper owns it and the new pointer
				// differs.
				if (_DeleteOnFinalize && inPtr != _NativeInstance) DeleteInstance();
				_NativeInstance = inPtr;
				GC.KeepAlive(this);
			}
		}
		public static global::BRepMesh_PairOfIndex* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			return (global::BRepMesh_PairOfIndex*)intPtr.ToPointer();
		}

		virtual public object Clone()
		{
			return null;
		}

		[XmlIgnore]
		[Browsable(false)]
		virtual public bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}
		[XmlIgnore]
		[Browsable(false)]
		virtual public bool IsDisposed
		{
			get
			{
				return (this == null) || (_NativeInstance == null);
			}
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize { get { return _DeleteOnFinalize; } set { _DeleteOnFinalize = value; } }
		#endregion
		#region ==类型转换==
		public enum InitMode { Uninitialized }
		#endregion

		#region ==运算==
		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// base.GetType() still returns the runtime type, so obj must be this wrapper's class
			// or a subclass.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativePairOfIndexObject)obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode()
		{
			// Address-based, matching Equals; on 64-bit only the low 32 bits of the address are
			// used.
			return (int)_NativeInstance;
		}
		#endregion
		#region ==方法==
		virtual protected void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		[HandleProcessCorruptedStateExceptions]
		virtual protected void Dispose(bool disposing)
		{
			ReleaseUnmanagedResources();
		}

		public void Dispose()
		{
			Dispose(true);

			// Reached only when release finishes; if DeleteInstance throws, finalization stays
			// pending and retries the release.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		#endregion
	}

}
