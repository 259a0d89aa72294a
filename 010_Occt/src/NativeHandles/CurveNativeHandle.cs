/*
 * Wraps a raw Extrema_CurveTool pointer in a disposable managed object that also records whether
 * it owns that pointer. Dispose and the finalizer both lead to ReleaseInstance. It calls the
 * overridable DeleteInstance only when the wrapper owns the pointer, then clears the pointer and
 * the flag, so releasing twice has no further effect. SetInstance and the NativeInstancePtr setter
 * release an owned old pointer before storing a different one. Equality and hashing compare the
 * addresses only.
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
	public unsafe abstract class CurveNativeHandle : IDisposable,ICloneable
	{
		/// <summary>
		/// Null marks a released or never-assigned wrapper; IsDisposed and IsNULL read it.
		/// </summary>
		[XmlIgnore] protected Extrema_CurveTool* _NativeInstance;
		[XmlIgnore]	protected bool _DeleteOnFinalize;
		public  enum InitMode {
			Uninitialized
		}
		/// <summary>
		/// Passing false makes the wrapper a non-owning view, so release clears the field but never
		/// calls DeleteInstance.
		/// </summary>
		public  CurveNativeHandle(Extrema_CurveTool* instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize){
		this._NativeInstance = instance;
		this._DeleteOnFinalize = deleteOnFinalize;
	}
	/// <summary>
	/// Owns the pointer by default, so DeleteInstance will run on it when the wrapper is disposed
	/// or finalized.
	/// </summary>
	public  CurveNativeHandle(Extrema_CurveTool* instance){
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
			// Both fields are reset so that any later release, explicit or from the finalizer,
			// finds nothing to do.
			this._DeleteOnFinalize = false;
			this._NativeInstance = null;
		}
	}

	/// <summary>
	/// Deletes the held pointer only when this wrapper owns it
	/// and the new pointer differs.
	/// </summary>
	public void SetInstance(Extrema_CurveTool* instance){
		// The ownership flag is not changed, so an owning wrapper takes over the new pointer; for
		// example, with A held and owned, SetInstance(B) deletes A and later disposal deletes B.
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
				// Prevents the finalizer from running and releasing the pointer before its address
				// has been copied out.
				GC.KeepAlive(this);
				return ptrRet95;
			}
			}
		set{
		Extrema_CurveTool* ptrTmp200;
		{
				IntPtr ptrSet = value;
				// A zero IntPtr becomes a null pointer, after which IsDisposed reports true.
				if (ptrSet == IntPtr.Zero)
				{
					ptrTmp200 = null;
				}
				else
				{
					ptrTmp200 = ((Extrema_CurveTool*)ptrSet);
				}
			}
			// Frees the previous pointer only when this wrapper owns it
			// and the new pointer differs.
			if (this._DeleteOnFinalize && ptrTmp200 != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = ptrTmp200;
			GC.KeepAlive(this);
			}
		}
	

	public static Extrema_CurveTool* To(IntPtr intPtr)
	{
		if (intPtr == IntPtr.Zero) return null;
		return (Extrema_CurveTool*)intPtr;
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
				// this cannot be null here, so only the pointer decides the result.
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
		// The type test uses this object's runtime type, so a derived wrapper never equals a plain
		// base-typed one, even when both hold the same address.
		if (GetType().IsInstanceOfType(obj))
		{
			GC.KeepAlive(this);
			return ((IntPtr)(_NativeInstance)) == ((IntPtr)(((CurveNativeHandle)(obj))._NativeInstance));
		}
		return false;
	}

	public override int GetHashCode()
	{
		// The address is cast to int, so equal wrappers hash alike.
		return (int)(_NativeInstance);
	}

	protected virtual void DeleteInstance(){
		// The base version throws; every concrete wrapper needs an override that performs the
		// actual release.
		throw new Exception("必须自己实现销毁内存!");
	}

	[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing){
		// The same release runs whether disposing is true or false.
		ReleaseInstance();
	}

	public void Dispose(){
		Dispose(true);
		// Suppressing finalization is safe here, because ReleaseInstance has already cleared the
		// pointer.
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	~CurveNativeHandle(){
		// Releases an owned pointer only if Dispose was skipped.
		Dispose(false);
	}
#endregion

	}
}
