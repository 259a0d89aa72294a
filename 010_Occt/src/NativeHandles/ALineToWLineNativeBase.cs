/*
 * Holds a raw pointer to a native IntPatch_ALineToWLine object plus an ownership flag, and ties
 * the native object's lifetime to the managed wrapper. Dispose and the finalizer both go through
 * ReleaseNativeInstance. When the flag is set, it calls the subclass's DeleteInstance, and then it
 * clears both pointer and flag, so later calls do nothing. SetInstance and the NativeInstancePtr
 * setter swap pointers under the same ownership rule. A subclass has to override DeleteInstance,
 * because the base version throws.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using Occt;

#pragma warning disable

namespace NativeHandles
{
	public abstract class ALineToWLineNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe IntPatch_ALineToWLine* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Passing false lets the wrapper borrow a pointer that something else frees; releasing it
		/// then only forgets the pointer.
		/// </summary>
		public unsafe ALineToWLineNativeBase(IntPatch_ALineToWLine* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe ALineToWLineNativeBase(IntPatch_ALineToWLine* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Clearing the flag and pointer makes this idempotent: a second Dispose sees IsDisposed as
		/// true and skips DeleteInstance.
		/// </summary>
		private unsafe void ReleaseNativeInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}

				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// 切换本地实例的属性，注意该方法会先销毁所拥有且与新指针不同的本地实例
		/// </summary>
		/// <param name="instance"></param>
		public unsafe void SetInstance(IntPatch_ALineToWLine* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr tmp = new IntPtr((void*)_NativeInstance);
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot free the native object during the read.
				System.GC.KeepAlive(this);
				return tmp;
			}
			// Setting a new pointer destroys the old object first, when this wrapper owns it and the new
			// pointer differs, just as SetInstance does.
			set
			{
				IntPatch_ALineToWLine* tmp;

				if (value == IntPtr.Zero)
				{
					tmp = null;
				}
				else
				{
					tmp = (IntPatch_ALineToWLine*)value.ToPointer();
				}
				if (_DeleteOnFinalize && tmp != _NativeInstance) DeleteInstance();
				_NativeInstance = tmp;
				System.GC.KeepAlive(this);
			}
		}

		public static unsafe IntPatch_ALineToWLine* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (IntPatch_ALineToWLine*)intPtr.ToPointer();
		}
		public virtual object Clone()
		{
			return null; // 不要错误的理解，子类必须继承并实现
		}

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

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return !((null != this) && !(null == _NativeInstance));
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

		/// <summary>
		/// Equality is by native address: two wrappers of a matching type around the same pointer
		/// are equal whether or not either one owns it, and a null argument gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(Object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				System.GC.KeepAlive(this);
				return false;
			}

			if (!(base.GetType().IsInstanceOfType(obj)))
				return false;

			System.GC.KeepAlive(this);
			return (_NativeInstance == ((ALineToWLineNativeBase)obj)._NativeInstance);
		}

		/// <summary>
		/// Hashes the pointer value, so wrappers that Equals treats as equal get the same hash.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseNativeInstance();
			}
			else
			{
				ReleaseNativeInstance();
			}

		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);

		}

		~ALineToWLineNativeBase()
		{
			Dispose(false);
		}

		public enum InitMode : int
		{
			Uninitialized
		}

	}
}
