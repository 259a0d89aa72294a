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
	public abstract unsafe class NativeInsideObjectBase : IDisposable, ICloneable
	{
		/// <summary>
		/// The native reference of this instance.
		/// </summary>
		[XmlIgnore]
		protected Contap_TheSearchInside* _NativeInstance;
		/// <summary>
		/// Ownership flag: only when true does disposal call DeleteInstance on the native object.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// 初始化.
		/// </summary>
		/// <param name="instance">The c++ instance to be wrappered.</param>
		public NativeInsideObjectBase(Contap_TheSearchInside* instance, bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// This constructor takes ownership of the pointer.
		/// </summary>
		public NativeInsideObjectBase(Contap_TheSearchInside* instance)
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
			// Guard on a null pointer makes repeated Dispose calls harmless.
			if (IsDisposed == false)
			{
				if (_DeleteOnFinalize) DeleteInstance();
				_DeleteOnFinalize = false;
				// Clearing the pointer marks the wrapper disposed even if it did not own the
				// object.
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Sets an inner instance.
		/// </summary>
		/// <param name="instance">An inner instance.</param>
		public void SetInstance(Contap_TheSearchInside* instance)
		{
			// The previous object is deleted only when this wrapper owns it and the new
			// pointer differs before the new pointer is stored.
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
				GC.KeepAlive(this);
				return result;
			}

			set
			{
				Contap_TheSearchInside* value_native;
				IntPtr value_managed = value;
				if (value_managed == IntPtr.Zero)
				{
					value_native = null;
				}
				else
				{
					value_native = (Contap_TheSearchInside*)value_managed.ToPointer();
				}

				// The setter frees the object held before, when this wrapper owns it and the
				// new pointer differs, then stores the new pointer; zero leaves the wrapper
				// disposed.
				if (_DeleteOnFinalize && value_native != _NativeInstance) DeleteInstance();
				_NativeInstance = value_native;
				GC.KeepAlive(this);
			}
		}

		#endregion


		public static Contap_TheSearchInside* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (Contap_TheSearchInside*)intPtr.ToPointer();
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
				// Equality compares native addresses, not contents.
				return _NativeInstance == ((NativeInsideObjectBase)obj)._NativeInstance;
			}

			return false;
		}

		public override int GetHashCode()
		{
			// The hash is the native address and changes once the pointer is replaced or cleared.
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
		~NativeInsideObjectBase()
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
	public abstract unsafe partial class NativeInsideDeletableObject : NativeInsideObjectBase 
	{
		protected override void DeleteInstance()
		{
			Contap_TheSearchInside* inst;
			var pInst = _NativeInstance;
			if (pInst != null)
			{
				inst = (Contap_TheSearchInside*)pInst;
				// The helper is called on a record that starts 4 bytes into the native object
				// before the object itself is released; the release goes last, after the inner
				// record has been handled.
				Module1.azho((NativeDataRecord*)((byte*)inst + 4));
				Module1.bpiv(inst);
				// Clearing the field keeps a later Delete from releasing the same memory again.
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	public unsafe partial class Contap_TheSearchInside : NativeHandles.NativeInsideDeletableObject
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
		public static global::Contap_TheSearchInside* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::Contap_TheSearchInside*)instancePtr.ToPointer();
			}
		}

		/// <summary>
		/// The cast helper function.
		/// </summary>
		public static Contap_TheSearchInside Cast(IntPtr instance, bool deleteOnFinalize)
		{
			var result = instance == IntPtr.Zero ? null : new Contap_TheSearchInside((global::Contap_TheSearchInside*)instance.ToPointer(), deleteOnFinalize);
			return result;
		}

		/// <summary>
		/// The cast helper function.
		/// </summary>
        public static Contap_TheSearchInside Cast(IntPtr instance)
        {
            // Takes ownership by default; use the two-argument overload for pointers owned by
            // native code.
            var result = instance == IntPtr.Zero ? null : new Contap_TheSearchInside((global::Contap_TheSearchInside*)instance.ToPointer());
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
			// The clone wraps the same pointer without owning it.
			var result = new Contap_TheSearchInside(this.NativeInstance, false);
			return result;
		}

		#endregion
	}
}
