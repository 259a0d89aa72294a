/*
 * Manages native Interface_Category objects from .NET in three layers. CategoryNativeHandle holds
 * the pointer and an ownership flag, CategoryHandle supplies the release call, and
 * Occt.Interface_Category adds factory and query methods. Cast builds a wrapper from an IntPtr and
 * owns it by default, while Clone builds a non-owning wrapper over the same pointer. Dispose or
 * the finalizer run FinalizeInstance, which releases the object only when owned and then clears
 * the pointer. Instance methods pass the stored pointer to native functions and call GC.KeepAlive
 * afterwards; NbCategories and Init are static and need no instance.
 */
namespace NativeHandles{
	public abstract class CategoryNativeHandle:System.IDisposable, System.ICloneable{
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe Interface_Category* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		/// <summary>
		/// With deleteOnFinalize false the wrapper only borrows the pointer and never releases it.
		/// </summary>
		public unsafe CategoryNativeHandle(Interface_Category* instance,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// This overload takes ownership, so disposal or finalization releases the native object.
		/// </summary>
		public unsafe CategoryNativeHandle(Interface_Category* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~CategoryNativeHandle()
		{
			Destruct();
		}
		void Destruct()
		{
			FinalizeInstance();
		}
		unsafe void FinalizeInstance()
		{
			// A null pointer means already disposed, which makes repeated Dispose calls and a
			// finalizer after Dispose harmless.
			if(!IsDisposed)
			{
				if(_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		public unsafe void SetInstance(Interface_Category *instance)
		{
			// Releases the current instance only when this wrapper owns it and the new
			// pointer differs, then adopts the new one.
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe System.IntPtr NativeInstancePtr
		{
			get
			{
				System.IntPtr retVal=(System.IntPtr)_NativeInstance;
				// Keeps this wrapper alive until the pointer is copied, so its finalizer cannot
				// free the object mid-read.
				System.GC.KeepAlive(this);
				return retVal;
			}
			set
			{
				Interface_Category* newInstance=null;
				System.IntPtr p=value;
				if(p!=System.IntPtr.Zero)
				{
					newInstance=(Interface_Category*)(p.ToPointer());
				}
				// The old object is freed first, only when this wrapper owns it and the new
				// pointer differs.
				if(_DeleteOnFinalize && newInstance != _NativeInstance) DeleteInstance();
				_NativeInstance=newInstance;
				System.GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// A zero IntPtr maps to null; any other value is reinterpreted as an Interface_Category
		/// pointer.
		/// </summary>
		public static unsafe Interface_Category* To(System.IntPtr intPtr)
		{
			if(intPtr == System.IntPtr.Zero)
			{
				return null;
			}
			return (Interface_Category*)(intPtr.ToPointer());
		}
		public virtual object Clone()
		{
			return null;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
			    return IsDisposed;
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
			    // True as soon as the pointer is null, either after disposal or when constructed
			    // with null.
			    return (null == (object)this || null == _NativeInstance);
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
			    return _DeleteOnFinalize;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
			    _DeleteOnFinalize=value;
			}
		}
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Equals(System.Object obj)
		{
			if(System.Object.ReferenceEquals(null, obj))
			{
				System.GC.KeepAlive(this);
				return false;
			}
			// Only objects of this object's runtime type or a subclass of it can be equal, and
			// only if they hold the same native pointer.
			if(GetType().IsInstanceOfType(obj))
			{
				System.GC.KeepAlive(this);
				return (_NativeInstance==((CategoryNativeHandle)obj)._NativeInstance);
			}
			return false;
		}
		public override unsafe int GetHashCode()
		{
			// Derived from the pointer value, so wrappers that are equal under Equals share a
			// hash.
			return (int)(_NativeInstance);
		}
		protected virtual void DeleteInstance()
		{
			// Thrown only if a subclass leaves DeleteInstance unoverridden and the wrapper owns
			// its pointer.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
		{
			FinalizeInstance();
		}
		public void Dispose()
		{
			Dispose(true);
			// Without this the finalizer would later call FinalizeInstance again on an already
			// cleared wrapper.
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
		public enum InitMode
		{
			Uninitialized=0,
		}
	}
	public abstract partial class CategoryHandle:NativeHandles.CategoryNativeHandle{
		protected override unsafe void DeleteInstance()
		{
			Interface_Category* instance = _NativeInstance;
			if (instance != null)
			{
				// Reached only for a non-null pointer; the pointer is cleared right after the call
				// so it is never passed to Module1.bfqi twice.
				Module1.bfqi(instance, 1);
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt{
	public partial class Interface_Category:NativeHandles.CategoryHandle{
		/// <summary>
		/// global:: selects the native struct type, because inside Occt the name Interface_Category
		/// means this managed class.
		/// </summary>
		public static unsafe global::Interface_Category* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			{
			    return null;
			}
			return (global::Interface_Category*)instancePtr.ToPointer();
		}
		/// <summary>
		/// A zero IntPtr yields null instead of a wrapper; otherwise ownership follows
		/// deleteOnFinalize.
		/// </summary>
		public static unsafe Interface_Category Cast(System.IntPtr instance,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance==System.IntPtr.Zero)
			{
			    return null;
			}
			return new Interface_Category((global::Interface_Category*)(instance.ToPointer()),deleteOnFinalize);
		}
		/// <summary>
		/// Creates an owning wrapper, so disposing it releases the native object; use the
		/// two-argument Cast with false for a borrowed pointer.
		/// </summary>
		public static unsafe Interface_Category Cast(System.IntPtr instance)
		{
			if(instance==System.IntPtr.Zero)
			{
			    return null;
			}
			return new Interface_Category((global::Interface_Category*)(instance.ToPointer()));
		}
		/// <summary>
		/// The clone shares the same pointer as the original without owning it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new Interface_Category(NativeInstance, false);
		}
		/// <summary>
		/// <para>Clears all the counts, all entities are set to UndefinedCategory</para>
		/// </summary>
		public unsafe void ClearNums()
		{
			// Passes the native pointer advanced by 4 bytes, typed as CategoryCounters, so this
			// call depends on the native object's memory layout.
			Module1.aoks((opencascade.CategoryCounters*)((byte*)NativeInstance + 4));
			System.GC.KeepAlive(this);
		}
		public unsafe System.Int32 Num(System.Int32 theNumEnt)
		{
			// KeepAlive after the native call stops the finalizer from releasing the object while
			// Module1.bygk still uses the pointer.
			int result = Module1.bygk(NativeInstance, theNumEnt);
			System.GC.KeepAlive(this);
			return result;
		}
		/// <summary>
		/// <para>Returns the count of defined categories</para>
		/// </summary>
		public static System.Int32 NbCategories
		{
			get
			{
				int ___result__;
				// Static call with no native instance, so no KeepAlive is needed.
				___result__ = Module1.bygn();
				return ___result__;
			}
		}
		public static void Init()
		{
			Module1.bygp();
		}
	}
}
