using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{	/// <summary>
	/// Class that implements general cross-section rendering capability.
	/// </summary>
	public abstract class CappingAlgoNativeHandle : IDisposable, ICloneable
	{
		/// <summary>
		/// 初始化枚举
		/// </summary>
		public enum InitMode
		{
			Uninitialized = 0,
		};

		/// <summary>
		/// The unmanaged object created and returned by native code (usually C++ new operator) if this CLR object was constructed corresponding to an existing native instance, and not created. This unmanaged instance can be deleted automatically just before this CLR object is finalized, depending on the construction parameters.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe OpenGl_CappingAlgo *_NativeInstance;

		/// <summary>
		/// Controls whether the native instance is deleted when this object is disposed.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Wraps an existing native instance.
		/// </summary>
		/// <param name="instance">The native instance.</param>
		/// <param name="deleteOnFinalize">Whether the native instance is deleted when this object is disposed.</param>
		public unsafe CappingAlgoNativeHandle(OpenGl_CappingAlgo *instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// Borrowing versus owning is fixed here; ReleaseNativeInstance reads this flag to
			// decide whether the native object is deleted.
			_NativeInstance=instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Takes ownership of an native instance.
		/// </summary>
		/// <param name="instance">The native instance.</param>
		public unsafe CappingAlgoNativeHandle(OpenGl_CappingAlgo *instance)
		{
			// This overload always takes ownership, so disposing this proxy deletes the native
			// object.
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// Runs only while a pointer is held. Afterwards both the pointer and the flag are cleared,
		/// so a second Dispose does nothing.
		/// </summary>
		private unsafe void ReleaseNativeInstance()
		{
			if (!IsDisposed)
			{
				// A borrowed instance (flag false) is only detached, never deleted. Its lifetime
				// stays with whoever created it.
				if (_DeleteOnFinalize) {
						DeleteInstance();
				}
				// The flag is reset even when nothing was deleted, so the proxy cannot later
				// delete a pointer it no longer holds.
				_DeleteOnFinalize = false;
				_NativeInstance = null ;
			}
		}

		/// <summary>
		/// The previous native instance goes through DeleteInstance, when this wrapper owns
		/// it and the new pointer differs, before the new pointer is stored. The ownership
		/// flag is not changed.
		/// </summary>
		public unsafe void SetInstance(OpenGl_CappingAlgo *instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		
		/// <summary>
		/// The unmanaged object created and returned by the native code. This value is provided "as is".
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				// The KeepAlive after the read keeps this proxy from being finalized while the raw
				// pointer is still being copied out.
				IntPtr res = (IntPtr)_NativeInstance;
				GC.KeepAlive(this);
				return res;
			} 
			set
			{		
				// IntPtr.Zero becomes a null native pointer, which leaves the proxy in the
				// disposed state.
				OpenGl_CappingAlgo* newInst = null;
				IntPtr newPtr = (IntPtr)value;
				if (newPtr != IntPtr.Zero)
					newInst = (OpenGl_CappingAlgo*)newPtr;
					
				// The old instance is destroyed, when this wrapper owns it and the new pointer differs,
				// before the new one is stored, as in SetInstance.
				if (_DeleteOnFinalize && newInst != _NativeInstance) DeleteInstance();
				_NativeInstance = newInst;
				GC.KeepAlive(this);
			}
		}

	/// <summary>
	/// convert
	/// </summary>
	/// <param name="intPtr">native instance</param>
	/// <returns>native pointer, or null</returns>
    public static unsafe OpenGl_CappingAlgo* To(System.IntPtr intPtr)
    {
		// A zero handle maps to null rather than to a cast of address zero.
		if (intPtr == IntPtr.Zero) return null;
		return (OpenGl_CappingAlgo*)intPtr.ToPointer();
	}

		/// <summary>
		/// Returns a copy of this; the base implementation returns null.
		/// </summary>
		public virtual object Clone()
		{
			// Subclasses that support copying override this method. Callers of the base class get
			// null.
			return null;
		}

		/// <summary>
		/// Returns true if no native instance is assigned to this proxy instance.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL 
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// A proxy with no native pointer counts as NULL, whether it never had one or it
				// was released.
				return this.IsDisposed; 
			}
		}

		/// <summary>
		/// Returns if the instance of the native class is disposed, i.e. either has no native instance assigned or the native instance has been deleted.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed 
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// True once ReleaseNativeInstance or DeleteInstance has cleared the pointer.
				return ((this == null) || (this._NativeInstance == null));
			}
		}

		/// <summary>
		/// Controls the deletion of the unmanaged object.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return _DeleteOnFinalize; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { _DeleteOnFinalize = value; }
		}

		/// <summary>
		/// Returns true if this and the given instance are wrapping the same native instance.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			// Null is never equal. KeepAlive keeps this proxy reachable until the comparison
			// finishes.
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// obj must be this runtime type or derived from it. Equality is then decided only by
			// the native pointer, not by which proxy object it is.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (this._NativeInstance == ((CappingAlgoNativeHandle)obj)._NativeInstance);
			}
			return false;
		}

		/// <summary>
		/// Returns the hashcode of the embedded native instance.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			// The pointer is truncated to int, so proxies that are Equal also hash equal. Distinct
			// pointers may still collide.
			return (int)this._NativeInstance;
		}

		/// <summary>
		/// Destroys the contained native object. This method has to be implemented by derived classes 
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// Concrete proxies must override this method. Releasing an owned instance through the
			// base implementation throws.
			throw new Exception("必须自己实现销毁内存!");
		}

		/// <summary>
		/// Releases all resources used by this.
		/// </summary>
		/// <param name="disposing">If this is true this function will release any resources (meaning also managed objects) that are held within objects of this class. Any derived classes can override this function to release their own resource. Overrides should also call this method of the base class.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches do the same release, so finalizer-driven and explicit disposal behave
			// alike.
			if (disposing) {
				ReleaseNativeInstance()  ;
			} else {
				ReleaseNativeInstance() ;
			}
		}
		
		/// <summary>
		/// Releases all resources used by this.
		/// </summary>
		public void Dispose() 
		{
			// Must not be virtual.
			Dispose(true);
			// The native object is already released at this point, so finalization is suppressed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this) ;
		}
		
		/// <summary>
		/// Releases the native object when this is collected without Dispose.
		/// </summary>
		~CappingAlgoNativeHandle()
		{
			Dispose(false);
		}


	}
}
namespace NativeHandles
{	/// <summary>
	/// Class that implements general cross-section rendering capability.
	/// </summary>
	public abstract partial class CappingAlgoNativeHandleWithDelete : CappingAlgoNativeHandle
	{

		/// <summary>
		/// Destroys the contained native object.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			// A null pointer returns early, so repeated deletion is a no-op.
			OpenGl_CappingAlgo *local = _NativeInstance;
			if ((IntPtr)local == IntPtr.Zero) return;
			// Module1.delete receives the pointer together with the constant 1u.
			Module1.delete(local, 1u);
			// Clearing the pointer marks the proxy disposed, so ReleaseNativeInstance will not
			// delete it a second time.
			_NativeInstance  = null;
		}
	}
}
namespace Occt
{
    /// <summary>
    /// Class that implements general cross-section rendering capability.
    /// </summary>
    public partial class OpenGl_CappingAlgo : NativeHandles.CappingAlgoNativeHandleWithDelete
    {
	/// <summary>
	/// convert
	/// </summary>
	/// <param name="instancePtr">native instance</param>
	/// <returns>native pointer, or null</returns>
    public static new unsafe global::OpenGl_CappingAlgo* To(System.IntPtr instancePtr)
    {
		// Hides the base To so callers of this class get the global native type. Zero still maps
		// to null.
		if (instancePtr == IntPtr.Zero) return null;
		return (global::OpenGl_CappingAlgo*)instancePtr.ToPointer();
	}

	/// <summary>
	/// Cast the given native pointer to the managed class.
	/// </summary>
	/// <param name="instance">The native pointer to cast.</param>
	/// <returns>A managed instance of our proxy class wrapping the native object.</returns>
    public static unsafe OpenGl_CappingAlgo Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
		// A zero handle yields no proxy at all instead of an empty wrapper.
		if (instance == IntPtr.Zero)
		{
			return null;
		}
		// The caller chooses here whether the new proxy owns the native object or only borrows it.
		return new OpenGl_CappingAlgo((global::OpenGl_CappingAlgo*)instance.ToPointer(), deleteOnFinalize);
	}

	/// <summary>
	/// Cast the given native pointer to the managed class.
	/// </summary>
	/// <param name="instance">The native pointer to cast.</param>
	/// <returns>A managed instance of our proxy class wrapping the native object.</returns>
    public static unsafe OpenGl_CappingAlgo Cast(IntPtr instance)
    {
		if (instance == IntPtr.Zero)
		{
			return null;
		}
		// This overload always creates an owning proxy, so disposing it deletes the native object.
		return new OpenGl_CappingAlgo((global::OpenGl_CappingAlgo*)instance.ToPointer());
	}


	public override unsafe object Clone()
	{
	   // The clone wraps the same native pointer, so it compares Equal to this proxy.
	   return new OpenGl_CappingAlgo(NativeInstance, false);
	}

}
}
namespace Occt {
    /// <summary>
    /// Proxy for OpenGl_CappingPlaneResource, stored through its OpenGl_Resource base pointer.
    /// </summary>
    public class CappingPlaneResource : OpenGl_Resource
    {
        public unsafe CappingPlaneResource(global::OpenGl_CappingPlaneResource* instance) : base((global::OpenGl_Resource*)instance)
        {
        }

        public CappingPlaneResource(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static new unsafe Standard_Type type_descriptor
        {
            // Module1.bzfi supplies the native type descriptor, which is converted to its managed
            // form.
            get { return Module1._ToNET(Module1.bzfi()); }
        }
        public static unsafe CappingPlaneResource DownCast(global::OpenGl_CappingPlaneResource* val)
        {
            // A null native pointer yields null rather than an empty proxy.
            if (null == val)
            {
                return null;
            }
            object __LastResort;
            System.Type __DotNetClassType = typeof(CappingPlaneResource);
            // Subclasses registered for this type are tried in list order. The first one whose
            // static public DownCast(IntPtr) returns non-null supplies the result.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__DotNetClassType))
            {
                System.Collections.Generic.List<System.Type> __SubClasses = Standard_Transient.classTree.subclassMap[__DotNetClassType];
                foreach (System.Type __Current in __SubClasses)
                {
                    object[] __MethodParams = new object[] { (System.IntPtr)val };
                    // Each subclass receives the pointer as an IntPtr, so it must expose a static
                    // public DownCast(IntPtr) overload.
                    __LastResort = __Current.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, __MethodParams);
                    if (null != __LastResort)
                    {
                        return (CappingPlaneResource)__LastResort;
                    }
                }
            }
            // When no registered subclass accepts the pointer, a proxy of exactly this type is
            // created with the owning constructor.
            return new CappingPlaneResource(val);
        }
        public static unsafe CappingPlaneResource DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, which the overload above turns into null.
            return DownCast((global::OpenGl_CappingPlaneResource*)val.ToPointer());
        }
    }
}
