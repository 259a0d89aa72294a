/*
 * Wraps a raw pointer to a native XCAFDoc_Editor in a disposable managed object and records
 * whether the wrapper owns that object. The ownership flag governs every release path: Dispose,
 * the finalizer, SetInstance and the NativeInstancePtr setter delete the held object only while
 * _DeleteOnFinalize is true. The abstract base leaves the actual deletion to DeleteInstance, which
 * throws unless a subclass overrides it. NativeEditorHandle supplies that override by passing the
 * pointer to Module1.bpiv and clearing the field.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract unsafe class NativeEditorHandleBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected XCAFDoc_Editor* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		public NativeEditorHandleBase(XCAFDoc_Editor* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public NativeEditorHandleBase(XCAFDoc_Editor* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Runs its body at most once per pointer, because afterwards _NativeInstance is null and
		/// IsDisposed is true, so a later Dispose or the finalizer does nothing.
		/// </summary>
		private void CloseInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Cleared so that a later SetInstance or NativeInstancePtr assignment on this
				// wrapper cannot delete anything unless ownership is switched back on.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// The previous instance is deleted only when this wrapper owns it and the new pointer
		/// differs, before the new one is stored.
		/// </summary>
		public void SetInstance(XCAFDoc_Editor* instance)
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
				// KeepAlive stops the wrapper, and so its finalizer, from being collected before
				// the pointer has been read.
				var result = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				var instance = ((IntPtr)value).ToPointer();
				// As in SetInstance, the old instance is deleted only when this wrapper
				// owns it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = (XCAFDoc_Editor*)instance;
				GC.KeepAlive(this);
			}
		}

		public static XCAFDoc_Editor* To(IntPtr intPtr)
		{
			if (intPtr == System.IntPtr.Zero)
				return null;
			return (XCAFDoc_Editor*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDisposed
		{
			get
			{
				return this == null || _NativeInstance == null;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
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
		/// <summary>
		/// Equal means obj is of this wrapper's runtime type or a subtype and holds the same native
		/// address; the ownership flags are not compared.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}

			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((NativeEditorHandleBase)obj)._NativeInstance;
			}

			return false;
		}

		public override int GetHashCode()
		{
			// The hash comes from the pointer address, truncated to int, so equal wrappers share a
			// hash.
			return unchecked((int)_NativeInstance);
		}

		protected virtual void DeleteInstance()
		{
			throw new System.Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				CloseInstance();
			}
			else
			{
				CloseInstance();
			}
		}

		/// <summary>
		/// SuppressFinalize keeps the finalizer from calling Dispose(false) again after an explicit
		/// Dispose.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~NativeEditorHandleBase()
		{
			Dispose(false);
		}

		public enum InitMode
		{
			Uninitialized = 0
		}
	}

	public abstract unsafe partial class NativeEditorHandle : NativeEditorHandleBase
	{
		protected override void DeleteInstance()
		{
			var instance = _NativeInstance;
			if (instance != null)
			{
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}
