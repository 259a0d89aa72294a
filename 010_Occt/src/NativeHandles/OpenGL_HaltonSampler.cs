using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{	/// <summary>
	/// WebGL implementation of pseudorandom number generator based on Halton sequence (http://en.wikipedia.org/wiki/Halton_sequence). Dimensions with prime numbers 2 and 3 are used to generate pseudorandom 2D points.
	/// </summary>
	public abstract class SamplerNativeHandle : IDisposable, ICloneable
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
		protected unsafe OpenGl_HaltonSampler *_NativeInstance;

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
		public unsafe SamplerNativeHandle(OpenGl_HaltonSampler *instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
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
		public unsafe SamplerNativeHandle(OpenGl_HaltonSampler *instance)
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
				// A borrowed instance is only detached, never deleted.
				if (_DeleteOnFinalize) {
						DeleteInstance();
				}
				// The flag is reset even when nothing was deleted.
				_DeleteOnFinalize = false;
				_NativeInstance = null ;
			}
		}

		/// <summary>
		/// The previous native instance goes through DeleteInstance, when this wrapper owns
		/// it and the new pointer differs, before the new pointer is stored. The ownership
		/// flag is not changed.
		/// </summary>
		public unsafe void SetInstance(OpenGl_HaltonSampler *instance)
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
				// pointer is copied out.
				IntPtr res = (IntPtr)_NativeInstance;
				GC.KeepAlive(this);
				return res;
			} 
			set
			{		
				// IntPtr.Zero becomes a null native pointer, which leaves the proxy in the
				// disposed state.
				OpenGl_HaltonSampler* newInst = null;
				IntPtr newPtr = (IntPtr)value;
				if (newPtr != IntPtr.Zero)
					newInst = (OpenGl_HaltonSampler*)newPtr;
					
				// The old instance is destroyed, when this wrapper owns it and the new pointer differs,
				// before the new one is stored.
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
    public static unsafe OpenGl_HaltonSampler* To(System.IntPtr intPtr)
    {
		// A zero handle maps to null.
		if (intPtr == IntPtr.Zero) return null;
		return (OpenGl_HaltonSampler*)intPtr.ToPointer();
	}

		/// <summary>
		/// Returns a copy of this; the base implementation returns null.
		/// </summary>
		public virtual object Clone()
		{
			// The base implementation returns null. OpenGl_HaltonSampler overrides it.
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
				// A proxy with no native pointer counts as NULL.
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
				// True once the pointer has been cleared by release or deletion.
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
			// Null is never equal. KeepAlive keeps this proxy reachable through the comparison.
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// obj must be this runtime type or derived from it. Equality is then decided only by
			// the native pointer.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (this._NativeInstance == ((SamplerNativeHandle)obj)._NativeInstance);
			}
			return false;
		}

		/// <summary>
		/// Returns the hashcode of the embedded native instance.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			// The pointer is truncated to int, so proxies that are Equal also hash equal.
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
			// Both branches do the same release.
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
		/// Releases the native object when this was never disposed.
		/// </summary>
		~SamplerNativeHandle()
		{
			Dispose(false);
		}


	}
}
namespace NativeHandles
{	/// <summary>
	/// WebGL implementation of pseudorandom number generator based on Halton sequence (http://en.wikipedia.org/wiki/Halton_sequence). Dimensions with prime numbers 2 and 3 are used to generate pseudorandom 2D points.
	/// </summary>
	public abstract partial class SamplerNativeHandleWithDelete : SamplerNativeHandle
	{

		/// <summary>
		/// Destroys the contained native object.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			// A null pointer returns early, so repeated deletion is a no-op.
			OpenGl_HaltonSampler *local = _NativeInstance;
			if ((IntPtr)local == IntPtr.Zero) return;
			// Module1.delete receives the pointer together with the constant 736u.
			Module1.delete(local, 736u);
			// Clearing the pointer marks the proxy disposed and prevents a second deletion.
			_NativeInstance  = null;
		}
	}
}
namespace Occt
{
    /// <summary>
    /// WebGL implementation of pseudorandom number generator based on Halton sequence (http://en.wikipedia.org/wiki/Halton_sequence). Dimensions with prime numbers 2 and 3 are used to generate pseudorandom 2D points.
    /// </summary>
    public partial class OpenGl_HaltonSampler : NativeHandles.SamplerNativeHandleWithDelete
    {
	/// <summary>
	/// convert
	/// </summary>
	/// <param name="instancePtr">native instance</param>
	/// <returns>native pointer, or null</returns>
    public static new unsafe global::OpenGl_HaltonSampler* To(System.IntPtr instancePtr)
    {
		// Hides the base To so callers get the global native type. Zero maps to null.
		if (instancePtr == IntPtr.Zero) return null;
		return (global::OpenGl_HaltonSampler*)instancePtr.ToPointer();
	}

	/// <summary>
	/// Cast the given native pointer to the managed class.
	/// </summary>
	/// <param name="instance">The native pointer to cast.</param>
	/// <returns>A managed instance of our proxy class wrapping the native object.</returns>
    public static unsafe OpenGl_HaltonSampler Cast(IntPtr instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
		// A zero handle yields no proxy.
		if (instance == IntPtr.Zero)
		{
			return null;
		}
		// The caller chooses here whether the proxy owns or borrows the native object.
		return new OpenGl_HaltonSampler((global::OpenGl_HaltonSampler*)instance.ToPointer(), deleteOnFinalize);
	}

	/// <summary>
	/// Cast the given native pointer to the managed class.
	/// </summary>
	/// <param name="instance">The native pointer to cast.</param>
	/// <returns>A managed instance of our proxy class wrapping the native object.</returns>
    public static unsafe OpenGl_HaltonSampler Cast(IntPtr instance)
    {
		if (instance == IntPtr.Zero)
		{
			return null;
		}
		// This overload always creates an owning proxy.
		return new OpenGl_HaltonSampler((global::OpenGl_HaltonSampler*)instance.ToPointer());
	}


	public override unsafe object Clone()
	{
	   // The clone wraps the same native pointer, so it compares Equal to this proxy.
	   return new OpenGl_HaltonSampler(NativeInstance, false);
	}

}
}
namespace Occt {
    /// <summary>
    /// Proxy for OpenGl_VertexBuffer, stored through its OpenGl_Buffer base pointer.
    /// </summary>
    public class OpenGl_VertexBuffer : OpenGl_Buffer
    {
        public unsafe OpenGl_VertexBuffer(global::OpenGl_VertexBuffer* instance) : base((global::OpenGl_Buffer*)instance)
        {
        }

        public OpenGl_VertexBuffer(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static new unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bzgc()); }
        }
        /// <summary>
        /// A null pointer gives null. Otherwise registered subclasses are tried in list order
        /// before falling back to this type.
        /// </summary>
        public static unsafe OpenGl_VertexBuffer DownCast(global::OpenGl_VertexBuffer* val)
        {
            if (null == val)
            {
                return null;
            }
            object __LastResort;
            System.Type __DotNetClassType = typeof(OpenGl_VertexBuffer);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__DotNetClassType))
            {
                System.Collections.Generic.List<System.Type> __SubClasses = Standard_Transient.classTree.subclassMap[__DotNetClassType];
                foreach (System.Type __Current in __SubClasses)
                {
                    object[] __MethodParams = new object[] { (System.IntPtr)val };
                    __LastResort = __Current.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, __MethodParams);
                    if (null != __LastResort)
                    {
                        return (OpenGl_VertexBuffer)__LastResort;
                    }
                }
            }
            return new OpenGl_VertexBuffer(val);
        }
        public static unsafe OpenGl_VertexBuffer DownCast(System.IntPtr val)
        {
            return DownCast((global::OpenGl_VertexBuffer*)val.ToPointer());
        }
    }
}
namespace Occt {
    /// <summary>
    /// Proxy for OpenGl_IndexBuffer, stored through its OpenGl_Buffer base pointer.
    /// </summary>
    public class OpenGl_IndexBuffer : OpenGl_Buffer
    {
        public unsafe OpenGl_IndexBuffer(global::OpenGl_IndexBuffer* instance) : base((global::OpenGl_Buffer*)instance)
        {
        }

        public OpenGl_IndexBuffer(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static new unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bzga()); }
        }
        /// <summary>
        /// A null pointer gives null. Otherwise registered subclasses are tried in list order
        /// before falling back to this type.
        /// </summary>
        public static unsafe OpenGl_IndexBuffer DownCast(global::OpenGl_IndexBuffer* val)
        {
            if (null == val)
            {
                return null;
            }
            object __LastResort;
            System.Type __DotNetClassType = typeof(OpenGl_IndexBuffer);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__DotNetClassType))
            {
                System.Collections.Generic.List<System.Type> __SubClasses = Standard_Transient.classTree.subclassMap[__DotNetClassType];
                foreach (System.Type __Current in __SubClasses)
                {
                    object[] __MethodParams = new object[] { (System.IntPtr)val };
                    __LastResort = __Current.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, __MethodParams);
                    if (null != __LastResort)
                    {
                        return (OpenGl_IndexBuffer)__LastResort;
                    }
                }
            }
            return new OpenGl_IndexBuffer(val);
        }
        public static unsafe OpenGl_IndexBuffer DownCast(System.IntPtr val)
        {
            return DownCast((global::OpenGl_IndexBuffer*)val.ToPointer());
        }
    }
}
namespace Occt {
    /// <summary>
    /// This proxy takes a Graphic3d_Layer pointer, not an OpenGl-typed one, and stores it through
    /// its Standard_Transient base.
    /// </summary>
    public class OpenGl_Layer : Standard_Transient
    {
        public unsafe OpenGl_Layer(global::Graphic3d_Layer* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public OpenGl_Layer(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public static new unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bzgg()); }
        }
        /// <summary>
        /// A null pointer gives null. Otherwise registered subclasses are tried in list order
        /// before falling back to this type.
        /// </summary>
        public static unsafe OpenGl_Layer DownCast(global::Graphic3d_Layer* val)
        {
            if (null == val)
            {
                return null;
            }
            object __LastResort;
            System.Type __DotNetClassType = typeof(OpenGl_Layer);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__DotNetClassType))
            {
                System.Collections.Generic.List<System.Type> __SubClasses = Standard_Transient.classTree.subclassMap[__DotNetClassType];
                foreach (System.Type __Current in __SubClasses)
                {
                    object[] __MethodParams = new object[] { (System.IntPtr)val };
                    __LastResort = __Current.InvokeMember("DownCast", (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), null, null, __MethodParams);
                    if (null != __LastResort)
                    {
                        return (OpenGl_Layer)__LastResort;
                    }
                }
            }
            return new OpenGl_Layer(val);
        }
        public static unsafe OpenGl_Layer DownCast(System.IntPtr val)
        {
            // The IntPtr is read as a Graphic3d_Layer pointer. Zero ends as null.
            return DownCast((global::Graphic3d_Layer*)val.ToPointer());
        }
    }
}
