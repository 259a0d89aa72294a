/*
 * Wraps a raw Expr_UnknownIterator pointer in an abstract managed handle, with a flag for whether
 * the handle owns the native object. Dispose() and the finalizer both go through Dispose(bool) to
 * ReleaseInstance, which calls the overridable DeleteInstance for an owned pointer and then nulls
 * the pointer and the flag. A null pointer means disposed, and Equals and GetHashCode work from
 * the address. SetInstance and the NativeInstancePtr setter may delete the old object before
 * storing a new one.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace NativeHandles
{
    using System;
    using System.Runtime.InteropServices;
#region EnumsStructsAndDelegates
	public unsafe abstract class UnknownIteratorHandleBase : IDisposable,ICloneable
	{
		[XmlIgnore] protected Expr_UnknownIterator* _NativeInstance;
		[XmlIgnore]	protected bool _DeleteOnFinalize;
		public  enum InitMode {
			Uninitialized
		}
		public  UnknownIteratorHandleBase(Expr_UnknownIterator* instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize){
		this._NativeInstance = instance;
		this._DeleteOnFinalize = deleteOnFinalize;
	}
	public  UnknownIteratorHandleBase(Expr_UnknownIterator* instance){
		this._NativeInstance = instance;
		this._DeleteOnFinalize = true;
	}
	/// <summary>
	/// Does nothing once the pointer is null, so repeated calls release only once; DeleteInstance
	/// runs before the clear because it reads the pointer.
	/// </summary>
	private void  ReleaseInstance()
	{
		if (!this.IsDisposed)
		{
			if (this._DeleteOnFinalize)
			{
				this.DeleteInstance();
			}
			this._DeleteOnFinalize = false;
			this._NativeInstance = null;
		}
	}

	/// <summary>
	/// Frees the current pointer only when this wrapper owns it and the new pointer differs.
	/// </summary>
	public void SetInstance(Expr_UnknownIterator* instance){
		// The ownership flag carries over unchanged to the new pointer.
		if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
		this._NativeInstance = instance;
	}

	[XmlIgnore]
	[Browsable(false)]
	public IntPtr NativeInstancePtr{
		get{
		{
				IntPtr ptrTmp95 = new IntPtr((void*)(this._NativeInstance));
				IntPtr ptrRet95 = ptrTmp95;
				GC.KeepAlive(this);
				return ptrRet95;
			}
			}
		set{
		Expr_UnknownIterator* ptrTmp200;
		{
				IntPtr ptrSet = value;
				// Zero becomes null, which makes the handle read as disposed.
				if (ptrSet == IntPtr.Zero)
				{
					ptrTmp200 = null;
				}
				else
				{
					ptrTmp200 = ((Expr_UnknownIterator*)ptrSet);
				}
			}
			// Like SetInstance, this frees the old pointer only when this wrapper owns it and the
			// new pointer differs.
			if (this._DeleteOnFinalize && ptrTmp200 != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = ptrTmp200;
			GC.KeepAlive(this);
			}
		}
	

	public static Expr_UnknownIterator* To(IntPtr intPtr)
	{
		if (intPtr == IntPtr.Zero) return null;
		// Zero gives null; no wrapper is made and no ownership is taken.
		return (Expr_UnknownIterator*)intPtr;
	}

	public virtual object Clone()
	{
		return null;
	}


	[XmlIgnore]
	[Browsable(false)]
	public virtual bool IsNULL{
		get{
		{
				return IsDisposed;
			}
			}
		}
	

	[Browsable(false)]
	[XmlIgnore]
	public virtual bool IsDisposed{
		[return: MarshalAs(UnmanagedType.U1)]
		get{
		{
				// True exactly when the pointer is null.
				return !(null != this && null != _NativeInstance);
			}
			}
		}
	

	[Browsable(false)]
	[XmlIgnore]
	public  bool DeleteOnFinalize{
		[return: MarshalAs(UnmanagedType.U1)]
		get{
		return _DeleteOnFinalize;
		}
		set {
		_DeleteOnFinalize = value;
		}
	}
	

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Equals(object obj)
	{
		if (Object.ReferenceEquals(null, obj))
		{
			GC.KeepAlive(this);
			return false;
		}
		if (GetType().IsInstanceOfType(obj))
		{
			GC.KeepAlive(this);
			// Addresses are compared as IntPtr; obj must be of this wrapper's runtime type or a
			// subtype, and ownership is ignored.
			return ((IntPtr)(_NativeInstance)) == ((IntPtr)(((UnknownIteratorHandleBase)(obj))._NativeInstance));
		}
		return false;
	}

	public override int GetHashCode()
	{
		return (int)(_NativeInstance);
	}

	/// <summary>
	/// Called whenever the flag is set on a release or a replace, and on a replace the current
	/// pointer can be null. The base throws, so an owning subclass must override this.
	/// </summary>
	protected virtual void DeleteInstance(){
		throw new Exception("必须自己实现销毁内存!");
	}

	[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing){
		ReleaseInstance();
	}

	/// <summary>
	/// After the release, the finalizer is suppressed.
	/// </summary>
	public void Dispose(){
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
	~UnknownIteratorHandleBase(){
		Dispose(false);
	}
#endregion

	}
}
