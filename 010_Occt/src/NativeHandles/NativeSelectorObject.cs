/*
 * Holds a raw pointer to a native selector together with a flag that says whether this wrapper
 * owns it and must free it. The finalizer and Dispose both go through ReleaseUnmanagedResources,
 * which frees the object at most once and then clears the pointer. SetInstance and the
 * NativeInstancePtr setter swap the pointer and free the old one only when it is owned and
 * different. The actual freeing is left to DeleteInstance, which subclasses override. Equality and
 * hashing go by the pointer address, so two wrappers of one native object compare equal.
 */
using Occt;
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	unsafe public abstract class NativeSelectorObject : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected global::BRepMesh_SelectorOfDataStructureOfDelaun* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		#region ==构造销毁==

		public NativeSelectorObject(global::BRepMesh_SelectorOfDataStructureOfDelaun* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;

		}
		public NativeSelectorObject(global::BRepMesh_SelectorOfDataStructureOfDelaun* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~NativeSelectorObject()
		{
			ReleaseUnmanagedResources();
		}
		private void ReleaseUnmanagedResources()
		{
			// Once the pointer is null, IsDisposed is true, so a second call does nothing, for
			// example Dispose followed by a late finalizer.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
					DeleteInstance();
				// Clearing both the flag and the pointer turns later releases into no-ops and
				// stops SetInstance from deleting the freed object again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		/// <summary>
		/// Frees the held instance only when this wrapper owns it and the new pointer
		/// differs before taking the new pointer.
		/// </summary>
		public void SetInstance(global::BRepMesh_SelectorOfDataStructureOfDelaun* instance)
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
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot free the native object in the middle of the read.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// IntPtr.Zero becomes a null pointer, so assigning zero leaves the wrapper
				// reporting IsDisposed.
				global::BRepMesh_SelectorOfDataStructureOfDelaun* inPtr = (value == IntPtr.Zero) ? null : ((global::BRepMesh_SelectorOfDataStructureOfDelaun*)value.ToPointer());
				// Assigning the pointer already held does not free it, because the inequality
				// check skips deletion.
				if (_DeleteOnFinalize && inPtr != _NativeInstance) DeleteInstance();
				_NativeInstance = inPtr;
				GC.KeepAlive(this);
			}
		}
		public static global::BRepMesh_SelectorOfDataStructureOfDelaun* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			return (global::BRepMesh_SelectorOfDataStructureOfDelaun*)intPtr.ToPointer();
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
				// This is true as soon as the pointer is null, which happens after release or
				// after a zero pointer is assigned.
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
			// obj must be of this wrapper's runtime type or a subtype. Two wrappers are then equal
			// exactly when they hold the same native address.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeSelectorObject)obj)._NativeInstance;
			}
			return false;
		}

		public override int GetHashCode()
		{
			// The address is truncated to int, and wrappers that are equal share an address, so
			// their hash codes agree.
			return (int)_NativeInstance;
		}
		#endregion
		#region ==方法==
		virtual protected void DeleteInstance()
		{
			// The base version throws. An owning subclass must override it, or release throws,
			// even from the finalizer.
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

			// The object is already released, so the finalizer is skipped.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		#endregion
	}

}
