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
	public abstract unsafe class NativeSegmentObjectBase : IDisposable, ICloneable
	{
		/// <summary>
		/// The native reference of this instance.
		/// </summary>
		[XmlIgnore]
		protected Contap_TheSegmentOfTheSearch* _NativeInstance;
		/// <summary>
		/// Ownership flag read by Delete; false leaves the native segment alone on dispose.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// 初始化.
		/// </summary>
		/// <param name="instance">The c++ instance to be wrappered.</param>
		public NativeSegmentObjectBase(Contap_TheSegmentOfTheSearch* instance, bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Wrapping with this constructor makes the wrapper the owner of the segment.
		/// </summary>
		public NativeSegmentObjectBase(Contap_TheSegmentOfTheSearch* instance)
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
			// Only a non-null pointer is released, so disposal is idempotent.
			if (IsDisposed == false)
			{
				if (_DeleteOnFinalize) DeleteInstance();
				_DeleteOnFinalize = false;
				// The pointer is cleared in every case so IsDisposed becomes true.
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// Sets an inner instance.
		/// </summary>
		/// <param name="instance">An inner instance.</param>
		public void SetInstance(Contap_TheSegmentOfTheSearch* instance)
		{
			// The old segment is deleted only when this wrapper owns it and the new pointer
			// differs; the new pointer then takes its place.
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
				Contap_TheSegmentOfTheSearch* value_native;
				IntPtr value_managed = value;
				if (value_managed == IntPtr.Zero)
				{
					value_native = null;
				}
				else
				{
					value_native = (Contap_TheSegmentOfTheSearch*)value_managed.ToPointer();
				}

				// Assigning through the property releases the previous segment, when this wrapper
				// owns it and the new pointer differs, before storing the new one.
				if (_DeleteOnFinalize && value_native != _NativeInstance) DeleteInstance();
				_NativeInstance = value_native;
				GC.KeepAlive(this);
			}
		}

		#endregion


		public static Contap_TheSegmentOfTheSearch* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (Contap_TheSegmentOfTheSearch*)intPtr.ToPointer();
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
				// Wrappers compare equal when they point at the same native segment.
				return _NativeInstance == ((NativeSegmentObjectBase)obj)._NativeInstance;
			}

			return false;
		}

		public override int GetHashCode()
		{
			// Address-based hash; it changes after disposal, so do not keep disposed wrappers in
			// hashed collections.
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

		~NativeSegmentObjectBase()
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
	public abstract unsafe partial class NativeSegmentDeletableObject : NativeSegmentObjectBase 
	{
		protected override void DeleteInstance()
		{
			Contap_TheSegmentOfTheSearch* inst;
			var pInst = _NativeInstance;
			if (pInst != null)
			{
				inst = (Contap_TheSegmentOfTheSearch*)pInst;
				// The segment is first passed to its own helper and only then released; the two
				// calls must stay in this order.
				Module1.aziv(inst);
				Module1.bpiv(inst);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	public unsafe partial class Contap_TheSegmentOfTheSearch : NativeHandles.NativeSegmentDeletableObject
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
		public static global::Contap_TheSegmentOfTheSearch* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::Contap_TheSegmentOfTheSearch*)instancePtr.ToPointer();
			}
		}

		/// <summary>
		/// The cast helper function.
		/// </summary>
		public static Contap_TheSegmentOfTheSearch Cast(IntPtr instance, bool deleteOnFinalize)
		{
			var result = instance == IntPtr.Zero ? null : new Contap_TheSegmentOfTheSearch((global::Contap_TheSegmentOfTheSearch*)instance.ToPointer(), deleteOnFinalize);
			return result;
		}

		/// <summary>
		/// The cast helper function.
		/// </summary>
        public static Contap_TheSegmentOfTheSearch Cast(IntPtr instance)
        {
            // The single-argument form owns the pointer and deletes it on dispose.
            var result = instance == IntPtr.Zero ? null : new Contap_TheSegmentOfTheSearch((global::Contap_TheSegmentOfTheSearch*)instance.ToPointer());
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
			// The clone shares the same segment without owning it.
			var result = new Contap_TheSegmentOfTheSearch(this.NativeInstance, false);
			return result;
		}

		#endregion
	}
}
