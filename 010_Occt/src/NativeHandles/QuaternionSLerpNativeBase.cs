using System;
using System.Linq;
using opencascade;
using Occt;

using size_t = System.UInt32;
using wchar_t = System.UInt32;

namespace NativeHandles
{
/// <summary>
/// Base for wrappers around gp_QuaternionSLerp pointers. It holds the pointer and frees it through
/// DeleteInstance when the object is disposed or finalized, if it owns it.
/// </summary>
public unsafe abstract class QuaternionSLerpNativeBase : System.IDisposable, System.ICloneable
{
	[System.Xml.Serialization.XmlIgnore]
	protected global::gp_QuaternionSLerp* _NativeInstance;
	[System.Xml.Serialization.XmlIgnore]
	protected bool _DeleteOnFinalize;
	
	#region "Constructors"
	public QuaternionSLerpNativeBase(global::gp_QuaternionSLerp* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool deleteOnFinalize)
	{
		_NativeInstance = instance;
		_DeleteOnFinalize = deleteOnFinalize;
	}
	
	public QuaternionSLerpNativeBase(global::gp_QuaternionSLerp* instance)
	{
		_NativeInstance = instance;
		_DeleteOnFinalize = true;
	}
	

	#endregion
	#region "Destructors"
	/// <summary>
	/// The finalizer runs the same path as Dispose, so an undisposed owning wrapper still frees its
	/// native object.
	/// </summary>
	~QuaternionSLerpNativeBase()
	{
		Dispose(false);
	}
	
	/// <summary>
	/// Guarded by IsDisposed, so a second Dispose or a later finalization does nothing.
	/// </summary>
	private void DisposeEx()
	{
		if (!IsDisposed)
		{
			if(_DeleteOnFinalize) {
				DeleteInstance();
			}
			
			// The flag and pointer are cleared even when the object was not owned, so the wrapper
			// never touches it again.
			_DeleteOnFinalize = false;
			_NativeInstance = null;
		}
	}

	#endregion
	
	#region "Properties"
	/// <summary>
	/// Sets the instance 
	/// </summary>
	/// <param name="instance">The new instance</param>
	public void SetInstance(global::gp_QuaternionSLerp* instance)
	{
		// Frees the current object before taking the new one, only when this wrapper owns it
		// and the new pointer differs.
		if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		_NativeInstance = instance;
	}
	
	/// <summary>
	/// Gets the native instance pointer. Do not use!
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.Xml.Serialization.XmlIgnore]
	public System.IntPtr NativeInstancePtr
	{
		get
		{
			var prin_ret = new System.IntPtr(_NativeInstance);
			
			var l_Ret = prin_ret;
			System.GC.KeepAlive(this);
			return l_Ret;
		}
		set
		{
			var ptr_value = value;
			var ptr__NativeInstance = (ptr_value == System.IntPtr.Zero) ? null : (global::gp_QuaternionSLerp*)ptr_value.ToPointer();
			
			// Like SetInstance, the old object is deleted only when this wrapper owns it and
			// the new pointer differs.
			if (_DeleteOnFinalize && ptr__NativeInstance != _NativeInstance) DeleteInstance();
			_NativeInstance = (global::gp_QuaternionSLerp*)ptr__NativeInstance;
			
			System.GC.KeepAlive(this);
		}
	}
	
	#endregion
	
	/// <summary>
	/// To - converts a Intptr to the pointer
	/// </summary>
	/// <param name="intPtr">The instance pointer as a Intptr</param>
	/// <returns>Native pointer to instance</returns>
	public static global::gp_QuaternionSLerp* To(System.IntPtr intPtr)
	{
		return(intPtr == System.IntPtr.Zero) ? null : (global::gp_QuaternionSLerp*)intPtr.ToPointer();
	}
	
	/// <summary>
	/// Returns null here; derived wrappers override it.
	/// </summary>
	public virtual object Clone()
	{
		return null;
	}
	/// <summary>
	/// Returns true if the pointer is null.<br />
	/// Since you may call a method on a disposed object, this property ensure you that you're trying to call a method on a valid object.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	[System.ComponentModel.Browsable(false)]
	public virtual bool IsNULL
	{
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		get
		{
			return IsDisposed;
		}
	}
	/// <summary>
	/// Returns true if the pointer is null.<br />
	/// Since you may call a method on a disposed object, this property ensure you that you're trying to call a method on a valid object.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	[System.ComponentModel.Browsable(false)]
	public virtual bool IsDisposed
	{
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		get
		{
			// null == this is always false for a call through an instance, so this reduces to a
			// null-pointer check.
			return ((null == this) || (_NativeInstance == null));
		}
	}
	
	/// <summary>
	/// If DeleteOnFinalize, the method DeleteInstance will be called to free the native memeber when the CLR will delete the instance.<br />
	/// Equals true If you want a 'manual memory management'.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.Xml.Serialization.XmlIgnore]
	public bool DeleteOnFinalize
	{
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		get
		{
			return _DeleteOnFinalize;
		}
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		set
		{
			_DeleteOnFinalize = value;
		}
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
	public override bool Equals(object obj)
	{
		if (System.Object.ReferenceEquals(null, obj)) return false;
		// Two wrappers are equal when they hold the same native address, even if they are
		// different managed objects.
		if (GetType().IsInstanceOfType(obj)) return (_NativeInstance == ((QuaternionSLerpNativeBase)obj)._NativeInstance);
	
		return false;
	}
	
	public override int GetHashCode()
	{
		// Hashes the address truncated to int, consistent with Equals.
		return (int)_NativeInstance;
	}
	/// <summary>
	/// Override this method to clear your ressources.
	/// </summary>
	protected virtual void DeleteInstance()
	{
		// Derived classes must override this, or disposing an owning wrapper throws.
		throw new System.Exception("必须自己实现销毁内存!");
	}
	/// <summary>
	/// Override this method to clear your ressources.<br />
	/// If disposing equals false, the method has been called by the runtime from inside the destructor and you should exclude code that does not have to be called from the destructor.
	/// </summary>
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
		System.Boolean disposing)
	{
		DisposeEx();
	}
	/// <summary>
	/// Releases all resources used by this instance.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		// The finalizer is suppressed only after the native object is released, so it cannot run a
		// second time.
		System.GC.SuppressFinalize(this);
		System.GC.KeepAlive(this);
	}
	
	public enum InitMode
	{
		Uninitialized = 0
	}
}
}
