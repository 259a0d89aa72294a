/*
 * Wraps a raw pointer to a native Graphic3d_MaterialAspect and frees it through the DeleteInstance
 * override in MaterialAspectBase when the wrapper owns it. Ownership is held in the
 * _DeleteOnFinalize flag. Dispose, the finalizer and Dispose(bool) all end in ReleaseInstance,
 * which deletes only an owned, non-null pointer and then clears both fields. SetInstance and the
 * NativeInstancePtr setter delete the old owned object before storing a different one.
 */
namespace NativeHandles
{
	using Occt;
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

		public abstract class MaterialAspectNativeBase : IDisposable, ICloneable
		{
		[XmlIgnore]
		protected unsafe global::Graphic3d_MaterialAspect* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe MaterialAspectNativeBase(global::Graphic3d_MaterialAspect* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe MaterialAspectNativeBase(global::Graphic3d_MaterialAspect* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		private unsafe void ReleaseInstance()
		{
		if( !IsDisposed ) {

				if( _DeleteOnFinalize ) DeleteInstance();

				_DeleteOnFinalize = false;
			   _NativeInstance = null;

			 }
		}

		/// <summary>
		/// The current instance is deleted only when this wrapper owns it and the new pointer
		/// differs.
		/// </summary>
		public unsafe void SetInstance(global::Graphic3d_MaterialAspect* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get {
				var r = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return r;
			}
			set
			{
				// Zero becomes null, which leaves the wrapper disposed; when the wrapper owns the
				// old object and the address changes, the old object is deleted first, and the
				// ownership flag is kept for the new pointer.
				global::Graphic3d_MaterialAspect* p = (value == IntPtr.Zero)? null: (global::Graphic3d_MaterialAspect*) value.ToPointer();
				if (_DeleteOnFinalize && p != _NativeInstance) DeleteInstance();
				_NativeInstance =p;
				GC.KeepAlive(this);
			}
		}

		public static unsafe global::Graphic3d_MaterialAspect* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			   return null;

			return (global::Graphic3d_MaterialAspect*) intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}
		 public enum InitMode
			{
				Uninitialized = 0,
			}

		[Browsable(false), XmlIgnore]
		 public virtual bool IsNULL
		 {
			 [return: MarshalAs(UnmanagedType.U1)]
			 get
			 {
				 return IsDisposed;
			 }
		 }

		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Yields 0 for a non-zero pointer and 1 for null, and the byte test turns that
				// into false or true; this is never null in an instance member.
				int result = null != this && ((IntPtr) _NativeInstance != IntPtr.Zero) ? 0 : 1;
				return (byte) result != 0;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _DeleteOnFinalize;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_DeleteOnFinalize = value;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}

			// base.GetType() is the runtime type of this object, so obj must be of that type or
			// derive from it before the addresses are compared.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((MaterialAspectNativeBase)obj)._NativeInstance;
			}

			return false;
		}

		public override unsafe int GetHashCode()
		{
			return (int) _NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		 [HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
		      // Both branches call ReleaseInstance, so the disposing flag does not change what is
		      // freed.
		      if (A_0)
		         {
		            ReleaseInstance();
		            return;
		         }
		      ReleaseInstance();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~MaterialAspectNativeBase()
		{
			Dispose(false);
		}
	}
	
		public abstract partial class MaterialAspectBase : MaterialAspectNativeBase
		{
		protected override unsafe void DeleteInstance()
		{
			global::Graphic3d_MaterialAspect* self = _NativeInstance;
			// Only a non-null pointer is freed. The address 156 bytes into the object, typed as a
			// TCollection_AsciiString pointer, goes to Module1.bpip first, and the object itself
			// then goes to Module1.bpiv; the field is nulled last so IsDisposed reports true
			// afterwards.
			if ((IntPtr) self != IntPtr.Zero)
			{
				global::Graphic3d_MaterialAspect* _this = self;
				
				Module1.bpip((global::TCollection_AsciiString*) ((byte*) _this + 156));
				Module1.bpiv((void*) _this);
				
				_NativeInstance = null;
			}
		}
	}
}
