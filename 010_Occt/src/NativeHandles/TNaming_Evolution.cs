/*
 * Pairs a native TNaming_Evolution pointer with an ownership flag and defines EvolutionHandle,
 * which frees the object with Module1.delete. Whoever creates the wrapper chooses ownership: the
 * one-argument constructor takes it, and the two-argument one uses the given flag. Pointer
 * replacement, Dispose and the finalizer all route freeing through DeleteInstance, and only when
 * the flag is set. ReleaseInstance clears both fields afterwards, so repeated disposal does
 * nothing more.
 */
using System;
using Occt;
namespace NativeHandles
{
	public abstract class EvolutionBase : IDisposable, ICloneable
	{
		[System.Xml.Serialization.XmlIgnore] unsafe protected global::TNaming_Evolution *_NativeInstance = null;
		[System.Xml.Serialization.XmlIgnore] protected bool _DeleteOnFinalize = false;
		public enum InitMode
		{
			Uninitialized = 0
		}
		public unsafe EvolutionBase(global::TNaming_Evolution* instance, bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Takes ownership, so disposal or replacement of the pointer will free this instance.
		/// </summary>
		public unsafe EvolutionBase(global::TNaming_Evolution* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
#region Dispose_MethodGen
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
		/// Frees the current object only when this wrapper owns it and the new pointer
		/// differs; the flag carries over to the new pointer.
		/// </summary>
		public unsafe void SetInstance(global::TNaming_Evolution* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			this._NativeInstance = instance;
		}
		[System.Xml.Serialization.XmlIgnore] [System.ComponentModel.Browsable(false)] public unsafe global::System.IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ptr = new IntPtr(this._NativeInstance);
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				// Example: if the wrapper owns object A and is assigned A's own address, nothing
				// is freed. Assigning IntPtr.Zero frees A and leaves the wrapper disposed.
				global::TNaming_Evolution* ptr;
				if (value == IntPtr.Zero)
				{
					ptr = null;
				}
				else
				{
					ptr = (global::TNaming_Evolution*) value.ToPointer();
				}
				// The old object is freed first, only when this wrapper owns it and the
				// new pointer differs.
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				this._NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}
		public unsafe static global::TNaming_Evolution* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TNaming_Evolution*)intPtr.ToPointer();
		}
		/// <summary>
		/// Returns null here; derived wrappers override it.
		/// </summary>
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
		/// <summary>
		/// True once the pointer is null, whether from disposal, a null assignment or a null passed
		/// at construction; IsNULL reports the same value.
		/// </summary>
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
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return this._NativeInstance == ((EvolutionBase) obj)._NativeInstance;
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
		/// <summary>
		/// SuppressFinalize after the release stops the finalizer from running Dispose(false)
		/// later. KeepAlive keeps the wrapper reachable until both calls finish.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize((object) this);
			System.GC.KeepAlive((object) this);
		}
		~EvolutionBase()
		{
			Dispose(false);
		}
#endregion Dispose_MethodGen
	}
}
namespace NativeHandles
{
	public abstract partial class EvolutionHandle : NativeHandles.EvolutionBase
	{
#region Dispose_MethodGen
		/// <summary>
		/// Returns early on a null pointer. Otherwise the pointer goes to Module1.delete with the
		/// constant 4u, and the field is nulled so ReleaseInstance and the setters do not reuse it.
		/// </summary>
		unsafe protected override void DeleteInstance()
		{
			global::TNaming_Evolution* intPtr = this._NativeInstance;
			if (null == intPtr)
			{
				return;
			}
			Module1.delete((void*)intPtr, 4u);
			this._NativeInstance = null;
		}
#endregion Dispose_MethodGen
	}
}
