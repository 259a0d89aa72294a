/*
 * Wraps native Interface objects for .NET in two styles. FloatWriterHandleBase and
 * GeneralLibHandleBase each hold a raw pointer plus an ownership flag. Their ReleaseInstance,
 * shared by Dispose and the finalizer, deletes the native object only while that flag is set, then
 * clears both fields. FloatWriterHandle and GeneralLibHandle supply the native deletion, while
 * Interface_FloatWriter and Interface_GeneralLib add null-aware pointer conversion and non-owning
 * clones. Interface_GeneralModule, the two global-node classes, Interface_InterfaceError and
 * Interface_InterfaceMismatch wrap pointers in the Standard_Transient and Standard_Failure
 * hierarchy. Their DownCast picks the most specific wrapper registered in
 * Standard_Transient.classTree.subclassMap.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Reflection;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace NativeHandles
{
	/// <summary>
	/// FloatWriter基类
	/// </summary>
	public unsafe abstract class FloatWriterHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Native writer pointer. Once it is null, IsDisposed and IsNULL report true and release
        /// steps skip deletion.
        /// </summary>
        [XmlIgnore]
        protected global::Interface_FloatWriter* _NativeInstance;
        /// <summary>
        /// Ownership flag read by ReleaseInstance, SetInstance and the NativeInstancePtr setter;
        /// they call DeleteInstance only while it is true.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public enum InitMode
        {
            Uninitialized
        }

        /// <summary>
        /// Pass false when the native writer is owned elsewhere, so neither Dispose nor the
        /// finalizer deletes it.
        /// </summary>
        public FloatWriterHandleBase(global::Interface_FloatWriter* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public FloatWriterHandleBase(global::Interface_FloatWriter* instance)
        {
            _NativeInstance = instance;
            // Without a flag the wrapper owns the writer and deletes it on release.
            _DeleteOnFinalize = true;
        }

        ~FloatWriterHandleBase()
        {
            // Runs only when Dispose was not called first, and deletes an owned writer through the
            // same ReleaseInstance.
            FinalizeInstance();
        }
        private void FinalizeInstance()
        {
            ReleaseInstance();
        }
        private void ReleaseInstance()
        {
            // A wrapper that is already released skips the whole block, so double disposal is
            // harmless.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing the flag stops a later SetInstance or pointer assignment from deleting
                // through this wrapper again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// The current native object is deleted only when this wrapper owns it and the new
        /// pointer differs. The new pointer keeps the existing ownership flag.
        /// </summary>
        public void SetInstance(global::Interface_FloatWriter* instance)
        {
            // Example: an owning wrapper holding W1 that receives W2 deletes W1 first. Receiving
            // W1 again deletes nothing, so re-storing the current pointer keeps it alive.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        /// <summary>
        /// 指针转换(安全，但是必须做好手动释放资源)
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public System.IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new System.IntPtr(_NativeInstance);
                var result = ptr;
                // Keeps this wrapper alive until the pointer is copied out, so finalization cannot
                // free the writer mid-read.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Interface_FloatWriter* intPtr;
                var intPtr1 = value;
                // Zero maps to a null pointer, which marks the wrapper as disposed afterwards.
                if (intPtr1 == new System.IntPtr(0))
                {
                    intPtr = null;
                }
                else
                {
                    intPtr = (global::Interface_FloatWriter*)(intPtr1.ToPointer());
                }
                // The old native object is deleted before the new pointer is stored, only when
                // this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && intPtr != _NativeInstance) DeleteInstance();
                _NativeInstance = intPtr;
                // Keeps the wrapper reachable until the store has finished.
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// 特殊用途使用 一般用不到 慎用 （指针转换）
        /// </summary>
        /// <param name="intPtr"></param>
        /// <returns></returns>
        public static global::Interface_FloatWriter* To(System.IntPtr intPtr)
        {
            // Zero gives null; any other value is reinterpreted as a writer pointer without any
            // check.
            if (intPtr == new System.IntPtr(0))
            {
                return null;
            }
            return (global::Interface_FloatWriter*)intPtr.ToPointer();
        }

        /// <summary>
        /// Does nothing(执行克隆-返回Null---不推荐使用)
        /// </summary>
        public virtual object Clone()
        {
            // At this level cloning yields null; Interface_FloatWriter overrides it to return a
            // wrapper.
            return null;
        }
        /// <summary>
        /// 判空
        /// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }
        /// <summary>
        /// Return true if the present instance has been disposed
        /// </summary>
        [XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Disposal is judged solely by a null pointer, so a non-owning wrapper counts as
                // live while it holds an address.
                return (null == this || null == _NativeInstance) ? true : false;
            }
        }
        /// <summary>
        /// Turn finalizeable on or off
        /// </summary>
        [XmlIgnore,Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// Checks if two instances are equal
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>True if equal, false otherwise</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // A null argument is never equal, and this test comes before any type test.
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Example: comparing with a string or with another handle family fails this test and
            // returns false, even if the addresses happen to match.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((FloatWriterHandleBase)obj)._NativeInstance) ? true : false;
            }
            return false;
        }
        /// <summary>
        /// Returns the pointer to the native instance
        /// </summary>
        /// <returns>The pointer to the native instance</returns>
        public override int GetHashCode()
        {
            // The pointer value is cast to int, so equal pointers hash alike.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // An owning wrapper must reach an override; FloatWriterHandle provides one.
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // The disposing flag does not change behaviour; both calls release the same way.
            if (A_0)
            {
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }
        }

        /// <summary>
        /// 销毁指针
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Release has already happened above, so the finalizer is skipped.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

	/// <summary>
	/// 中间类
	/// </summary>
	public abstract partial class FloatWriterHandle : FloatWriterHandleBase
	{
		/// <summary>
		/// 销毁C++一端的内存
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			var instance = _NativeInstance;
			if (null != instance)
			{
				// The pointer is handed to Module1.bpiv as void*, and the field is then nulled so
				// that IsDisposed reports true.
				Module1.bpiv((void*)instance);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	/// <summary>
	/// FloatWriter
	/// </summary>
	unsafe public partial class Interface_FloatWriter : NativeHandles.FloatWriterHandle
	{
		/// <summary>
		/// 指针转换
		/// </summary>
		public new static global::Interface_FloatWriter* To(System.IntPtr instancePtr)
		{
			// Hides the base To with the same rule: zero gives null, otherwise the address is
			// reinterpreted.
			if (instancePtr == new System.IntPtr(0))
			{
				return null;
			}
			return (global::Interface_FloatWriter*)instancePtr.ToPointer();
		}
		/// <summary>
		/// 指针转换
		/// </summary>
		public new static Interface_FloatWriter Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero address gives null instead of an empty wrapper; otherwise the caller's
			// ownership choice is passed on.
			return (instance == new System.IntPtr(0)) ? null : new Interface_FloatWriter((global::Interface_FloatWriter*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// 指针转换
		/// </summary>
		public new static Interface_FloatWriter Cast(System.IntPtr instance)
		{
			// Ownership here is decided by the single-pointer constructor.
			return (instance == new System.IntPtr(0)) ? null : new Interface_FloatWriter((global::Interface_FloatWriter*)instance.ToPointer());
		}

		public override object Clone()
		{
			// The clone shares the native object with this instance but does not own it.
			return new Interface_FloatWriter(NativeInstance, false);
		}
	}
} // end of root namespace
namespace NativeHandles
{
	/// <summary>
	/// GeneralLib基类
	/// </summary>
	public unsafe abstract class GeneralLibHandleBase : System.IDisposable, System.ICloneable
    {
        [XmlIgnore]
        protected global::Interface_GeneralLib* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public enum InitMode
        {
            Uninitialized
        }

        /// <summary>
        /// Two-argument form for callers that decide ownership explicitly; false leaves deletion to
        /// whoever owns the library object.
        /// </summary>
        public GeneralLibHandleBase(global::Interface_GeneralLib* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public GeneralLibHandleBase(global::Interface_GeneralLib* instance)
        {
            _NativeInstance = instance;
            // Defaults to owning, so release deletes the native library object.
            _DeleteOnFinalize = true;
        }

        ~GeneralLibHandleBase()
        {
            FinalizeInstance();
        }
        private void FinalizeInstance()
        {
            ReleaseInstance();
        }
        private void ReleaseInstance()
        {
            // Once the pointer is null the wrapper counts as released and nothing runs again.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Both fields are reset on every release path, whether or not deletion happened.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// The current native object is deleted only when this wrapper owns it and the new
        /// pointer differs before the new pointer is stored.
        /// </summary>
        public void SetInstance(global::Interface_GeneralLib* instance)
        {
            // Deletion happens before the store, so the old object is gone by the time the new
            // pointer is visible. The ownership flag carries over to the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        /// <summary>
        /// 指针转换(安全，但是必须做好手动释放资源)
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public System.IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new System.IntPtr(_NativeInstance);
                var result = ptr;
                // Holds the wrapper alive through the pointer read.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Interface_GeneralLib* intPtr;
                var intPtr1 = value;
                // Zero becomes null, so assigning IntPtr.Zero to an owning wrapper deletes its
                // object and leaves it disposed.
                if (intPtr1 == new System.IntPtr(0))
                {
                    intPtr = null;
                }
                else
                {
                    intPtr = (global::Interface_GeneralLib*)(intPtr1.ToPointer());
                }
                // The old object is deleted first, only when this wrapper owns it and the new
                // pointer differs.
                if (_DeleteOnFinalize && intPtr != _NativeInstance) DeleteInstance();
                _NativeInstance = intPtr;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// 特殊用途使用 一般用不到 慎用 （指针转换）
        /// </summary>
        /// <param name="intPtr"></param>
        /// <returns></returns>
        public static global::Interface_GeneralLib* To(System.IntPtr intPtr)
        {
            if (intPtr == new System.IntPtr(0))
            {
                return null;
            }
            return (global::Interface_GeneralLib*)intPtr.ToPointer();
        }

        /// <summary>
        /// Does nothing(执行克隆-返回Null---不推荐使用)
        /// </summary>
        public virtual object Clone()
        {
            // Returns null here; Interface_GeneralLib overrides this with a non-owning copy.
            return null;
        }
        /// <summary>
        /// 判空
        /// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }
        /// <summary>
        /// Return true if the present instance has been disposed
        /// </summary>
        [XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True exactly when the pointer is null.
                return (null == this || null == _NativeInstance) ? true : false;
            }
        }
        /// <summary>
        /// Turn finalizeable on or off
        /// </summary>
        [XmlIgnore,Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// Checks if two instances are equal
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>True if equal, false otherwise</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // The argument must be this runtime type or a subtype; equality then means the same
            // native address.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((GeneralLibHandleBase)obj)._NativeInstance) ? true : false;
            }
            return false;
        }
        /// <summary>
        /// Returns the pointer to the native instance
        /// </summary>
        /// <returns>The pointer to the native instance</returns>
        public override int GetHashCode()
        {
            // Hash follows the pointer, in line with Equals.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached only when no override exists; GeneralLibHandle supplies one.
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both branches call ReleaseInstance, so the outcome does not depend on the argument.
            if (A_0)
            {
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }
        }

        /// <summary>
        /// 销毁指针
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Once Dispose has run, the finalizer is no longer needed and is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

	/// <summary>
	/// 中间类
	/// </summary>
	public abstract partial class GeneralLibHandle : GeneralLibHandleBase
	{
		/// <summary>
		/// 销毁C++一端的内存
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			var instance = _NativeInstance;
			if (null != instance)
			{
				// Calls Module1.n_GeneralLib_delete with the pointer and 1, then nulls the field
				// so later release steps skip it.
				Module1.n_GeneralLib_delete((global::Interface_GeneralLib*)instance, (UInt32)(1));
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	unsafe public partial class Interface_GeneralLib : NativeHandles.GeneralLibHandle
	{
		/// <summary>
		/// 指针转换
		/// </summary>
		public new static global::Interface_GeneralLib* To(System.IntPtr instancePtr)
		{
			if (instancePtr == new System.IntPtr(0))
			{
				return null;
			}
			return (global::Interface_GeneralLib*)instancePtr.ToPointer();
		}
		/// <summary>
		/// 指针转换
		/// </summary>
		public new static Interface_GeneralLib Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// Zero gives null; otherwise the wrapper uses the ownership the caller asked for.
			return (instance == new System.IntPtr(0)) ? null : new Interface_GeneralLib((global::Interface_GeneralLib*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// 指针转换
		/// </summary>
		public new static Interface_GeneralLib Cast(System.IntPtr instance)
		{
			// Leaves ownership to the constructor taking only a pointer.
			return (instance == new System.IntPtr(0)) ? null : new Interface_GeneralLib((global::Interface_GeneralLib*)instance.ToPointer());
		}

		public override object Clone()
		{
			// The copy points at the same native library object but never deletes it, so disposing
			// the copy leaves the original usable.
			return new Interface_GeneralLib(NativeInstance, false);
		}
	}

	unsafe public class Interface_GeneralModule : Standard_Transient
	{
		/// <summary>
		/// The pointer is cast to Standard_Transient* because the base class stores that type.
		/// </summary>
		public Interface_GeneralModule(global::Interface_GeneralModule* instance)
			: base((global::Standard_Transient*)instance)
		{
		}

		/// <summary>
		/// Forwards the initialisation mode unchanged to Standard_Transient.
		/// </summary>
		public Interface_GeneralModule(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}

		public static Standard_Type type_descriptor
		{
			get
			{
				// Each read fetches the native type object and converts it with Module1._ToNET.
				return Module1._ToNET(Module1.n_Interface_GeneralModule_Type_());
			}
		}

		public static Interface_GeneralModule DownCast(global::Interface_GeneralModule* val)
		{
			if (val == null)
			{
				return null;
			}
			System.Type type = typeof(Interface_GeneralModule);
			// Subclasses listed for this type get the first chance to wrap the pointer, in the
			// map's enumeration order.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type subtype in Standard_Transient.classTree.subclassMap[type])
				{
					// Each subclass needs a public static DownCast that accepts an IntPtr;
					// otherwise InvokeMember throws. A null result moves on to the next subclass.
					Object ret = subtype.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new Object[] { new System.IntPtr(val) });
					if (ret != null)
					{
						return (Interface_GeneralModule)ret;
					}
				}
			}
			// Fallback when no registered subclass returns a wrapper: the pointer is wrapped as
			// the module type itself.
			return new Interface_GeneralModule(val);
		}

		public static Interface_GeneralModule DownCast(System.IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer, so the result is null.
			return DownCast((global::Interface_GeneralModule*)val.ToPointer());
		}
	}

	unsafe public class Interface_GlobalNodeOfGeneralLib : Standard_Transient
	{
		/// <summary>
		/// Stored through the Standard_Transient base as a Standard_Transient pointer.
		/// </summary>
		public Interface_GlobalNodeOfGeneralLib(global::Interface_GlobalNodeOfGeneralLib* instance)
			: base((global::Standard_Transient*)instance)
		{
		}

		public Interface_GlobalNodeOfGeneralLib(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}

		public static Standard_Type type_descriptor
		{
			get
			{
				// Converts the native type object through Module1._ToNET on every access.
				return Module1._ToNET(Module1.n_Interface_GlobalNodeOfGeneralLib_Type_());
			}
		}

		public static Interface_GlobalNodeOfGeneralLib DownCast(global::Interface_GlobalNodeOfGeneralLib* val)
		{
			if (val == null)
			{
				return null;
			}
			System.Type type = typeof(Interface_GlobalNodeOfGeneralLib);
			// Registered subclasses are tried by reflection before the plain wrapper; the first
			// non-null result wins.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type subtype in Standard_Transient.classTree.subclassMap[type])
				{
					Object ret = subtype.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new Object[] { new System.IntPtr(val) });
					if (ret != null)
					{
						return (Interface_GlobalNodeOfGeneralLib)ret;
					}
				}
			}
			// Plain wrapper used when no subclass claims the pointer.
			return new Interface_GlobalNodeOfGeneralLib(val);
		}

		public static Interface_GlobalNodeOfGeneralLib DownCast(System.IntPtr val)
		{
			// A zero address reaches the null check above and returns null.
			return DownCast((global::Interface_GlobalNodeOfGeneralLib*)val.ToPointer());
		}
	}

	unsafe public class Interface_GlobalNodeOfReaderLib : Standard_Transient
	{
		/// <summary>
		/// The pointer is upcast to Standard_Transient* for the base constructor.
		/// </summary>
		public Interface_GlobalNodeOfReaderLib(global::Interface_GlobalNodeOfReaderLib* instance)
			: base((global::Standard_Transient*)instance)
		{
		}

		public Interface_GlobalNodeOfReaderLib(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}

		public static Standard_Type type_descriptor
		{
			get
			{
				// Looks up the native type object and converts it, with no caching here.
				return Module1._ToNET(Module1.n_Interface_GlobalNodeOfReaderLib_Type_());
			}
		}

		public static Interface_GlobalNodeOfReaderLib DownCast(global::Interface_GlobalNodeOfReaderLib* val)
		{
			if (val == null)
			{
				return null;
			}
			System.Type type = typeof(Interface_GlobalNodeOfReaderLib);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				// Each registered subclass's DownCast receives the same address wrapped in an
				// IntPtr; a non-null answer ends the search.
				foreach (Type subtype in Standard_Transient.classTree.subclassMap[type])
				{
					Object ret = subtype.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new Object[] { new System.IntPtr(val) });
					if (ret != null)
					{
						return (Interface_GlobalNodeOfReaderLib)ret;
					}
				}
			}
			// Falls back to wrapping as this class.
			return new Interface_GlobalNodeOfReaderLib(val);
		}

		public static Interface_GlobalNodeOfReaderLib DownCast(System.IntPtr val)
		{
			// A zero IntPtr returns null through the pointer overload.
			return DownCast((global::Interface_GlobalNodeOfReaderLib*)val.ToPointer());
		}
	}

	unsafe public class Interface_InterfaceError : Standard_Failure
	{
		/// <summary>
		/// The pointer is upcast to Standard_Failure*, the pointer type the base class takes.
		/// </summary>
		public Interface_InterfaceError(global::Interface_InterfaceError* instance)
			: base((global::Standard_Failure*)instance)
		{
		}

		public Interface_InterfaceError(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}

		public static Standard_Type type_descriptor
		{
			get
			{
				// The native type object is fetched and converted on each read.
				return Module1._ToNET(Module1.n_Interface_InterfaceError_Type_());
			}
		}

		public static Interface_InterfaceError DownCast(global::Interface_InterfaceError* val)
		{
			if (val == null)
			{
				return null;
			}
			System.Type type = typeof(Interface_InterfaceError);
			// Example: if the map lists Interface_InterfaceMismatch under this type and its
			// DownCast returns a wrapper, that wrapper is returned. The cast succeeds because
			// Interface_InterfaceMismatch derives from this class.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type subtype in Standard_Transient.classTree.subclassMap[type])
				{
					Object ret = subtype.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new Object[] { new System.IntPtr(val) });
					if (ret != null)
					{
						return (Interface_InterfaceError)ret;
					}
				}
			}
			// Without a matching subclass the pointer becomes a plain error wrapper.
			return new Interface_InterfaceError(val);
		}

		public static Interface_InterfaceError DownCast(System.IntPtr val)
		{
			return DownCast((global::Interface_InterfaceError*)val.ToPointer());
		}
	}

	unsafe public class Interface_InterfaceMismatch : Interface_InterfaceError
	{
		/// <summary>
		/// The pointer is upcast to Interface_InterfaceError*, so it passes through that
		/// constructor and on to Standard_Failure.
		/// </summary>
		public Interface_InterfaceMismatch(global::Interface_InterfaceMismatch* instance)
			: base((global::Interface_InterfaceError*)instance)
		{
		}

		public Interface_InterfaceMismatch(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}

		public static Standard_Type type_descriptor
		{
			get
			{
				// Converted from the native type object for the mismatch type on each access.
				return Module1._ToNET(Module1.n_Interface_InterfaceMismatch_Type_());
			}
		}

		public static Interface_InterfaceMismatch DownCast(global::Interface_InterfaceMismatch* val)
		{
			if (val == null)
			{
				return null;
			}
			// The lookup uses this class's own entry in the map, so only its registered subclasses
			// are tried.
			System.Type type = typeof(Interface_InterfaceMismatch);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type subtype in Standard_Transient.classTree.subclassMap[type])
				{
					Object ret = subtype.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new Object[] { new System.IntPtr(val) });
					if (ret != null)
					{
						return (Interface_InterfaceMismatch)ret;
					}
				}
			}
			// Fallback wrapper when no subclass returns a non-null result.
			return new Interface_InterfaceMismatch(val);
		}

		public static Interface_InterfaceMismatch DownCast(System.IntPtr val)
		{
			// IntPtr.Zero ends up as null through the pointer overload.
			return DownCast((global::Interface_InterfaceMismatch*)val.ToPointer());
		}
	}
} // end of root namespace
