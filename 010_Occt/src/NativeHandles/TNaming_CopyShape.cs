/*
 * Wraps a native TNaming_CopyShape pointer with an ownership flag and supplies CopyShapeHandle,
 * whose DeleteInstance frees the object through Module1.bpiv. Replacing the pointer through
 * SetInstance or NativeInstancePtr frees an owned, different old object first. Disposal runs
 * either from Dispose, which also suppresses finalization, or from the finalizer. Both reach
 * ReleaseInstance, which frees only owned objects and then nulls the pointer and the flag, so a
 * second disposal or a later finalizer does nothing.
 */
using System;
using Occt;
namespace NativeHandles
{
	public abstract class CopyShapeObjectBase : IDisposable, ICloneable
	{
		[System.Xml.Serialization.XmlIgnore] unsafe protected global::TNaming_CopyShape *_NativeInstance = null;
		[System.Xml.Serialization.XmlIgnore] protected bool _DeleteOnFinalize = false;
		public enum InitMode
		{
			Uninitialized = 0
		}
		public unsafe CopyShapeObjectBase(global::TNaming_CopyShape* instance, bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		public unsafe CopyShapeObjectBase(global::TNaming_CopyShape* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
#region Dispose_MethodGen
		/// <summary>
		/// Order matters here: DeleteInstance reads _NativeInstance, so the field is cleared only
		/// afterwards.
		/// </summary>
		private unsafe void ReleaseInstance()
		{
			if (IsDisposed == false)
			{
				if (this._DeleteOnFinalize)
				{
					DeleteInstance();
				}
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		/// <summary>
		/// The current instance is freed here only when this wrapper owns it and the new
		/// pointer differs, and the flag is left unchanged for the new pointer.
		/// </summary>
		public unsafe void SetInstance(global::TNaming_CopyShape* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			this._NativeInstance = instance;
		}
		[System.ComponentModel.Browsable(false)] [System.Xml.Serialization.XmlIgnore] public unsafe global::System.IntPtr NativeInstancePtr
		{
			get
			{
				// KeepAlive keeps the wrapper reachable, so its finalizer cannot run before the
				// pointer has been copied into the IntPtr.
				IntPtr ptr = new IntPtr(this._NativeInstance);
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				global::TNaming_CopyShape* ptr;
				if (value == IntPtr.Zero)
				{
					ptr = null;
				}
				else
				{
					ptr = (global::TNaming_CopyShape*) value.ToPointer();
				}
				// Assigning frees the old native object first, only when this wrapper owns it
				// and the new pointer differs.
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				this._NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}
		public unsafe static global::TNaming_CopyShape* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TNaming_CopyShape*)intPtr.ToPointer();
		}
		public virtual object Clone()
		{
			return null;
		}
		[System.Xml.Serialization.XmlIgnore] [System.ComponentModel.Browsable(false)] public virtual unsafe bool IsNULL
		{
			get
			{
				return this.IsDisposed;
			}
		}
		[System.Xml.Serialization.XmlIgnore] [System.ComponentModel.Browsable(false)] public virtual unsafe bool IsDisposed
		{
			get
			{
				return null == this || null == _NativeInstance;
			}
		}
		[System.Xml.Serialization.XmlIgnore] [System.ComponentModel.Browsable(false)] public unsafe bool DeleteOnFinalize
		{
			get
			{
				return this._DeleteOnFinalize;
			}
			set
			{
				this._DeleteOnFinalize = value;
			}
		}
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// Only an object of this wrapper's runtime type or a subtype can compare equal.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return this._NativeInstance == ((CopyShapeObjectBase) obj)._NativeInstance;
			}
			return false;
		}
		public override unsafe int GetHashCode()
		{
			return (int) this._NativeInstance;
		}
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		/// <summary>
		/// Both branches run the same release, so the finalizer path frees an owned object just as
		/// Dispose does.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()] unsafe protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				ReleaseInstance();
			}
			else
			{
				ReleaseInstance();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize((object) this);
			System.GC.KeepAlive((object) this);
		}
		/// <summary>
		/// Runs only when Dispose was not called, since Dispose suppresses finalization.
		/// </summary>
		~CopyShapeObjectBase()
		{
			Dispose(false);
		}
#endregion Dispose_MethodGen
	}
}
namespace NativeHandles
{
	public abstract partial class CopyShapeHandle : NativeHandles.CopyShapeObjectBase
	{
#region Dispose_MethodGen
		/// <summary>
		/// Returns early on a null pointer. Otherwise it hands the object to Module1.bpiv and nulls
		/// the field, so a following store or ReleaseInstance sees it as gone.
		/// </summary>
		unsafe protected override void DeleteInstance()
		{
			global::TNaming_CopyShape* instance = this._NativeInstance;
			if (null == instance)
			{
				return;
			}
			Module1.bpiv((void*)instance);
			this._NativeInstance = null;
		}
#endregion Dispose_MethodGen
	}
}
