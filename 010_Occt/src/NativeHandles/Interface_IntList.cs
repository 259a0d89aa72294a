/*
 * Wraps a native Interface_IntList pointer in a disposable .NET object, and adds a
 * Standard_Transient-derived wrapper for Interface_IntVal. IntListHandleBase holds the pointer and
 * an ownership flag. ReleaseInstance, reached from both Dispose and the finalizer, calls
 * DeleteInstance only while that flag is set, then clears both fields so later releases do
 * nothing. IntListHandle supplies the native deletion, and Interface_IntList adds null-aware
 * pointer conversion and non-owning clones. Interface_IntVal.DownCast consults
 * Standard_Transient.classTree.subclassMap so that a native pointer gets the most specific
 * registered wrapper.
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
	/// IntList基类
	/// </summary>
	public unsafe abstract class IntListHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Raw pointer to the native list. Null means no object, and IsDisposed then reports the
        /// wrapper as disposed.
        /// </summary>
        [XmlIgnore]
        protected global::Interface_IntList* _NativeInstance;
        /// <summary>
        /// While true, releasing or replacing the pointer deletes the native list. Wrappers built
        /// over borrowed pointers must keep it false.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public enum InitMode
        {
            Uninitialized
        }

        public IntListHandleBase(global::Interface_IntList* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// The single-argument form takes ownership, so the native list is deleted when this
        /// wrapper is released.
        /// </summary>
        public IntListHandleBase(global::Interface_IntList* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~IntListHandleBase()
        {
            FinalizeInstance();
        }
        private void FinalizeInstance()
        {
            ReleaseInstance();
        }
        private void ReleaseInstance()
        {
            // This guard makes release idempotent: after the first pass the pointer is null, so a
            // second Dispose or the finalizer does nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Ownership is cleared and the pointer nulled even when nothing was deleted, so a
                // non-owning wrapper simply forgets the pointer.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// The current native list is deleted only when this wrapper owns it and the new pointer
        /// differs before the new pointer is stored.
        /// </summary>
        public void SetInstance(global::Interface_IntList* instance)
        {
            // Example: an owning wrapper on pointer A given pointer B deletes A, then stores B and
            // still owns B. Given A again, it deletes nothing. The ownership flag is never changed
            // here.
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
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot delete the native list during the read.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Interface_IntList* intPtr;
                var intPtr1 = value;
                // A zero IntPtr becomes a null pointer, which leaves the wrapper reporting
                // IsDisposed.
                if (intPtr1 == new System.IntPtr(0))
                {
                    intPtr = null;
                }
                else
                {
                    intPtr = (global::Interface_IntList*)(intPtr1.ToPointer());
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
        public static global::Interface_IntList* To(System.IntPtr intPtr)
        {
            if (intPtr == new System.IntPtr(0))
            {
                return null;
            }
            return (global::Interface_IntList*)intPtr.ToPointer();
        }

        /// <summary>
        /// Does nothing(执行克隆-返回Null---不推荐使用)
        /// </summary>
        public virtual object Clone()
        {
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
                // Only the pointer decides the result; the ownership flag plays no part.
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
            // obj must be of this object's runtime type or derived from it. Two such wrappers are
            // equal when they point at the same native list, whatever their ownership flags.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((IntListHandleBase)obj)._NativeInstance) ? true : false;
            }
            return false;
        }
        /// <summary>
        /// Returns the pointer to the native instance
        /// </summary>
        /// <returns>The pointer to the native instance</returns>
        public override int GetHashCode()
        {
            // Equal pointers give equal hash codes, which matches Equals.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Derived handles must override this. An owning wrapper whose type does not override
            // it would throw here from Dispose or the finalizer.
            throw new Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both branches release in the same way, so explicit disposal and finalization run the
            // same deletion logic.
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
            // After release the finalizer has nothing left to do, so it is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

	/// <summary>
	/// 中间类
	/// </summary>
	public abstract partial class IntListHandle : IntListHandleBase
	{
		/// <summary>
		/// 销毁C++一端的内存
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			var instance = _NativeInstance;
			if (null != instance)
			{
				// Passes the pointer to Module1.n_IntList_delete with a second argument of 1, then
				// nulls the field so IsDisposed turns true.
				Module1.n_IntList_delete((global::Interface_IntList*)instance, (UInt32)(1));
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	unsafe public partial class Interface_IntList : NativeHandles.IntListHandle
	{
		/// <summary>
		/// 指针转换
		/// </summary>
		public new static global::Interface_IntList* To(System.IntPtr instancePtr)
		{
			if (instancePtr == new System.IntPtr(0))
			{
				return null;
			}
			return (global::Interface_IntList*)instancePtr.ToPointer();
		}
		/// <summary>
		/// 指针转换
		/// </summary>
		public new static Interface_IntList Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// Zero yields null rather than a wrapper. Any other value gets a new wrapper with the
			// given ownership.
			return (instance == new System.IntPtr(0)) ? null : new Interface_IntList((global::Interface_IntList*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// 指针转换
		/// </summary>
		public new static Interface_IntList Cast(System.IntPtr instance)
		{
			// Without a flag, ownership is left to the single-pointer constructor.
			return (instance == new System.IntPtr(0)) ? null : new Interface_IntList((global::Interface_IntList*)instance.ToPointer());
		}

		public override object Clone()
		{
			// The clone shares the native list but does not own it.
			return new Interface_IntList(NativeInstance, false);
		}
	}

	unsafe public class Interface_IntVal : Standard_Transient
	{
		public Interface_IntVal(global::Interface_IntVal* instance)
			: base((global::Standard_Transient*)instance)
		{
		}

		public Interface_IntVal(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}

		public static Standard_Type type_descriptor
		{
			get
			{
				// Each access calls the native type function and converts the result with
				// Module1._ToNET.
				return Module1._ToNET(Module1.n_Interface_IntVal_Type_());
			}
		}

		public static Interface_IntVal DownCast(global::Interface_IntVal* val)
		{
			if (val == null)
			{
				return null;
			}
			System.Type type = typeof(Interface_IntVal);
			// Registered subclasses are tried first, in the map's order. Each is called through
			// reflection with the pointer as an IntPtr, and the first non-null result is returned.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
			{
				foreach (Type subtype in Standard_Transient.classTree.subclassMap[type])
				{
					Object ret = subtype.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new Object[] { new System.IntPtr(val) });
					if (ret != null)
					{
						return (Interface_IntVal)ret;
					}
				}
			}
			// No subclass claimed the pointer, so it is wrapped as Interface_IntVal itself.
			return new Interface_IntVal(val);
		}

		public static Interface_IntVal DownCast(System.IntPtr val)
		{
			// A zero IntPtr turns into a null pointer, so the overload above returns null.
			return DownCast((global::Interface_IntVal*)val.ToPointer());
		}
	}
} // end of root namespace
