using System;
using System.Linq;
using opencascade;
using Occt;

using size_t = System.UInt32;
using wchar_t = System.UInt32;

namespace NativeHandles
{
/// <summary>
/// Base for wrappers around HLRBRep_HLRToShape pointers. It owns the pointer when _DeleteOnFinalize
/// is set and frees it through DeleteInstance.
/// </summary>
public unsafe abstract class HlrToShapeHandle : System.IDisposable, System.ICloneable
{
	[System.Xml.Serialization.XmlIgnore]
	protected global::HLRBRep_HLRToShape* _NativeInstance;
	[System.Xml.Serialization.XmlIgnore]
	protected bool _DeleteOnFinalize;
	
	#region "Constructors"
	public HlrToShapeHandle(global::HLRBRep_HLRToShape* instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool deleteOnFinalize)
	{
		_NativeInstance = instance;
		_DeleteOnFinalize = deleteOnFinalize;
	}
	
	public HlrToShapeHandle(global::HLRBRep_HLRToShape* instance)
	{
		_NativeInstance = instance;
		_DeleteOnFinalize = true;
	}
	

	#endregion
	#region "Destructors"
	/// <summary>
	/// Finalization takes the same path as Dispose, so an owned object leaked by callers is still
	/// freed.
	/// </summary>
	~HlrToShapeHandle()
	{
		Dispose(false);
	}
	
	/// <summary>
	/// Does nothing once the pointer is null, so repeated Dispose or finalization is harmless.
	/// </summary>
	private void DisposeEx()
	{
		if (!IsDisposed)
		{
			if(_DeleteOnFinalize) {
				DeleteInstance();
			}
			
			// Both fields are reset even for a borrowed pointer, so the wrapper forgets the
			// object.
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
	public void SetInstance(global::HLRBRep_HLRToShape* instance)
	{
		// Deletes the current object only when this wrapper owns it and the new pointer
		// differs before storing the new pointer.
		if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		_NativeInstance = instance;
	}
	
	/// <summary>
	/// Gets the native instance pointer. Do not use!
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	[System.ComponentModel.Browsable(false)]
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
			var ptr__NativeInstance = (ptr_value == System.IntPtr.Zero) ? null : (global::HLRBRep_HLRToShape*)ptr_value.ToPointer();
			
			// The previous object is deleted before replacement, only when this wrapper owns it
			// and the new pointer differs.
			if (_DeleteOnFinalize && ptr__NativeInstance != _NativeInstance) DeleteInstance();
			_NativeInstance = (global::HLRBRep_HLRToShape*)ptr__NativeInstance;
			
			System.GC.KeepAlive(this);
		}
	}
	
	#endregion
	
	/// <summary>
	/// To - converts a Intptr to the pointer
	/// </summary>
	/// <param name="intPtr">The instance pointer as a Intptr</param>
	/// <returns>Native pointer to instance</returns>
	public static global::HLRBRep_HLRToShape* To(System.IntPtr intPtr)
	{
		return(intPtr == System.IntPtr.Zero) ? null : (global::HLRBRep_HLRToShape*)intPtr.ToPointer();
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
			// Since this is never null inside an instance call, the result depends only on the
			// pointer.
			return ((null == this) || (_NativeInstance == null));
		}
	}
	
	/// <summary>
	/// If DeleteOnFinalize, the method DeleteInstance will be called to free the native memeber when the CLR will delete the instance.<br />
	/// Equals true If you want a 'manual memory management'.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	[System.ComponentModel.Browsable(false)]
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
		// Equality is by native address, so two wrappers of one object compare equal.
		if (GetType().IsInstanceOfType(obj)) return (_NativeInstance == ((HlrToShapeHandle)obj)._NativeInstance);
	
		return false;
	}
	
	public override int GetHashCode()
	{
		// The address is truncated to int, which keeps it consistent with Equals.
		return (int)_NativeInstance;
	}
	/// <summary>
	/// Override this method to clear your ressources.
	/// </summary>
	protected virtual void DeleteInstance()
	{
		// Must be overridden; otherwise releasing an owned object throws.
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
		// Suppressing the finalizer after the release keeps it from running a second time.
		System.GC.SuppressFinalize(this);
		System.GC.KeepAlive(this);
	}
	
	public enum InitMode
	{
		Uninitialized = 0
	}
}
}
