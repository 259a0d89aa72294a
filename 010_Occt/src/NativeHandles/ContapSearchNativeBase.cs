using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
	/// <summary>
	/// 托管类.
	/// </summary>
	public abstract unsafe class ContapSearchNativeBase : IDisposable, ICloneable
	{
		/// <summary>
		/// The native reference of this instance.
		/// </summary>
		[XmlIgnore]
		protected Contap_TheSearch* _NativeInstance;
		/// <summary>
		/// When true, disposal hands the native object to DeleteInstance; when false, the native
		/// memory is left to whoever else owns it.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// 初始化.
		/// </summary>
		/// <param name="instance">The c++ instance to be wrappered.</param>
		public ContapSearchNativeBase(Contap_TheSearch* instance, bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Wrapping with this constructor takes ownership: the native object is deleted on dispose.
		/// </summary>
		public ContapSearchNativeBase(Contap_TheSearch* instance)
		{
			this._NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		void AutoDelete()
		{
			Delete();
		}

		void Delete()
		{
			// IsDisposed is true once the pointer is null, so a second Dispose does nothing.
			if (IsDisposed == false)
			{
				if (_DeleteOnFinalize) DeleteInstance();
				_DeleteOnFinalize = false;
				// The pointer is cleared even when ownership was not held, so the wrapper reads as
				// disposed either way.
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Sets an inner instance.
		/// </summary>
		/// <param name="instance">An inner instance.</param>
		public void SetInstance(Contap_TheSearch* instance)
		{
			// Whatever was held before is deleted only when this wrapper owns it and the new
			// pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		#region Property(NativeInstance7EE2E993CCE788CF)

		/// <summary>
		/// An inner instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public IntPtr NativeInstancePtr
		{
			get
			{
				var ptr = new IntPtr(_NativeInstance);
				var result = ptr;
				// Keeps the wrapper reachable until the pointer has been read, so collection
				// cannot free the native object mid-call.
				GC.KeepAlive(this);
				return result;
			}

			set
			{
				Contap_TheSearch* value_native;
				IntPtr value_managed = value;
				if (value_managed == IntPtr.Zero)
				{
					value_native = null;
				}
				else
				{
					value_native = (Contap_TheSearch*)value_managed.ToPointer();
				}

				// Assigning a pointer deletes the old native object first, when this wrapper
				// owns it and the new pointer differs; assigning IntPtr.Zero leaves the wrapper
				// disposed.
				if (_DeleteOnFinalize && value_native != _NativeInstance) DeleteInstance();
				_NativeInstance = value_native;
				GC.KeepAlive(this);
			}
		}

		#endregion


		public static Contap_TheSearch* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (Contap_TheSearch*)intPtr.ToPointer();
			}
		}

		/// <summary>
		/// 克隆.
		/// </summary>
		/// <returns>克隆的对象.</returns>
		public virtual object Clone()
		{
			return null;
		}

		/// <summary>
		/// 是否为空.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		/// <summary>
		/// 是否已销毁
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDisposed
		{
			get
			{
				// A null native pointer counts as disposed, whether or not it was ever freed here.
				var result = this == null || (_NativeInstance == null);
				return result;
			}
		}

		/// <summary>
		/// 是否为析构, 将值赋成 false 可以避免寄宿语言垃圾回收器自动销毁内存
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}

		public override bool Equals(object obj)
		{
			if (Object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}

			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Two wrappers are equal when they hold the same native address, even if only one
				// of them owns it.
				return _NativeInstance == ((ContapSearchNativeBase)obj)._NativeInstance;
			}

			return false;
		}

		public override int GetHashCode()
		{
			// Hashing uses the native address, so it changes after disposal or SetInstance.
			return (int)_NativeInstance;
		}

		/// <summary>
		/// 销毁.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				AutoDelete();
			}
			else
			{
				AutoDelete();
			}
		}

		/// <summary>
		/// 销毁内存.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>Frees an owned native object when the wrapper is collected without Dispose.</summary>
		~ContapSearchNativeBase()
		{
			Dispose(false);
		}

		public enum InitMode
		{
			Uninitialized = 0,
		}
	}

	/// <summary>
	/// 托管类.
	/// </summary>
	public abstract unsafe partial class ContapSearchDeletableBase : ContapSearchNativeBase 
	{
		protected override void DeleteInstance()
		{
			var inst = _NativeInstance;
			if (inst != null)
			{
				// The native object is released through the module's delete helper and the field
				// cleared, so Delete will not free it a second time.
				Module1.azmo(inst, 1u);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	public unsafe partial class Contap_TheSearch : NativeHandles.ContapSearchDeletableBase
	{
		#region Static

		/// <summary>
		/// 转换.
		/// </summary>
		/// <summary>
		/// 转成自身.
		/// </summary>
		/// <param name="instancePtr">The pointer.</param>
		/// <returns>The instance.</returns>
		public static global::Contap_TheSearch* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::Contap_TheSearch*)instancePtr.ToPointer();
			}
		}

		/// <summary>
		/// The cast helper function.
		/// </summary>
		public static Contap_TheSearch Cast(IntPtr instance, bool deleteOnFinalize)
		{
			var result = instance == IntPtr.Zero ? null : new Contap_TheSearch((global::Contap_TheSearch*)instance.ToPointer(), deleteOnFinalize);
			return result;
		}

		/// <summary>
		/// The cast helper function.
		/// </summary>
        public static Contap_TheSearch Cast(IntPtr instance)
        {
            // Wrapping with no flag takes ownership, so a pointer owned elsewhere must use the
            // overload with deleteOnFinalize false.
            var result = instance == IntPtr.Zero ? null : new Contap_TheSearch((global::Contap_TheSearch*)instance.ToPointer());
            return result;
        }

		#endregion
		#region Method(Clone)

		/// <summary>
		/// 克隆.
		/// </summary>
		/// <returns>克隆出来的值.</returns>
		public override object Clone()
		{
			// The clone shares the same native pointer without owning it.
			var result = new Contap_TheSearch(this.NativeInstance, false);
			return result;
		}

		#endregion
	}
}
