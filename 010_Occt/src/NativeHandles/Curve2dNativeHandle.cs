/*
 * Wraps a raw Extrema_Curve2dTool pointer in a disposable managed object that also records whether
 * it owns that pointer. Explicit Dispose and the finalizer both end in ReleaseInstance. It calls
 * the overridable DeleteInstance only when the wrapper owns the pointer, then clears both the
 * pointer and the flag, so a second release does nothing. Replacing the pointer through
 * SetInstance or NativeInstancePtr first releases the old pointer if it is owned. The ownership
 * flag carries over to the new pointer. Equality and hashing are based on the pointer address
 * alone.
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
	public unsafe abstract class Curve2dNativeHandle : IDisposable,ICloneable
	{
		/// <summary>
		/// A null value means released or never set; IsDisposed and IsNULL are derived from it.
		/// </summary>
		[XmlIgnore] protected Extrema_Curve2dTool* _NativeInstance;
		[XmlIgnore]	protected bool _DeleteOnFinalize;
		public  enum InitMode {
			Uninitialized
		}
		/// <summary>
		/// With deleteOnFinalize false the wrapper only borrows the pointer, so releasing it clears
		/// the field without calling DeleteInstance.
		/// </summary>
		public  Curve2dNativeHandle(Extrema_Curve2dTool* instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize){
		this._NativeInstance = instance;
		this._DeleteOnFinalize = deleteOnFinalize;
	}
	/// <summary>
	/// Takes ownership by default, so disposal or finalization will call DeleteInstance on this
	/// pointer.
	/// </summary>
	public  Curve2dNativeHandle(Extrema_Curve2dTool* instance){
		this._NativeInstance = instance;
		this._DeleteOnFinalize = true;
	}
	private void  ReleaseInstance()
	{
		if (!this.IsDisposed)
		{
			if (this._DeleteOnFinalize)
			{
				this.DeleteInstance();
			}
			// The flag is cleared even for borrowed pointers, leaving every released wrapper in
			// the same empty state.
			this._DeleteOnFinalize = false;
			this._NativeInstance = null;
		}
	}

	/// <summary>
	/// Deletes the current pointer only when this wrapper owns
	/// it and the new pointer differs.
	/// </summary>
	public void SetInstance(Extrema_Curve2dTool* instance){
		// The ownership flag is kept, so an owning wrapper becomes owner of the new pointer;
		// passing the pointer it already holds deletes nothing.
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
				// Keeps the wrapper reachable until the address has been read, so the finalizer
				// cannot release the pointer while the getter runs.
				GC.KeepAlive(this);
				return ptrRet95;
			}
			}
		set{
		Extrema_Curve2dTool* ptrTmp200;
		{
				IntPtr ptrSet = value;
				// IntPtr.Zero is stored as a null pointer, which makes the wrapper report itself
				// as disposed.
				if (ptrSet == IntPtr.Zero)
				{
					ptrTmp200 = null;
				}
				else
				{
					ptrTmp200 = ((Extrema_Curve2dTool*)ptrSet);
				}
			}
			// Frees the previous pointer only when this wrapper owns it
			// and the new pointer differs.
			if (this._DeleteOnFinalize && ptrTmp200 != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = ptrTmp200;
			GC.KeepAlive(this);
			}
		}
	

	public static Extrema_Curve2dTool* To(IntPtr intPtr)
	{
		if (intPtr == IntPtr.Zero) return null;
		return (Extrema_Curve2dTool*)intPtr;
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
	

	[XmlIgnore]
	[Browsable(false)]
	public virtual bool IsDisposed{
		[return: MarshalAs(UnmanagedType.U1)]
		get{
		{
				// Inside an instance member this is never null, so the result depends only on
				// whether the pointer is null.
				return !(null != this && null != _NativeInstance);
			}
			}
		}
	

	[XmlIgnore]
	[Browsable(false)]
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
		// The check accepts obj of this runtime type or a type derived from it. A base-typed
		// wrapper can therefore equal a derived one that holds the same pointer, while the reverse
		// call returns false.
		if (GetType().IsInstanceOfType(obj))
		{
			GC.KeepAlive(this);
			return ((IntPtr)(_NativeInstance)) == ((IntPtr)(((Curve2dNativeHandle)(obj))._NativeInstance));
		}
		return false;
	}

	public override int GetHashCode()
	{
		// The hash is the pointer address cast to int, so wrappers that Equals treats as equal
		// produce the same hash.
		return (int)(_NativeInstance);
	}

	protected virtual void DeleteInstance(){
		// Derived types must override this, because the base version only throws.
		throw new Exception("必须自己实现销毁内存!");
	}

	[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing){
		// The disposing flag is not consulted, so the explicit path and the finalizer path do the
		// same work.
		ReleaseInstance();
	}

	public void Dispose(){
		Dispose(true);
		// After an explicit release the finalizer has nothing left to do, so it is suppressed.
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	~Curve2dNativeHandle(){
		// Runs only when Dispose was never called; an owned pointer is still released here.
		Dispose(false);
	}
#endregion

	}
}
