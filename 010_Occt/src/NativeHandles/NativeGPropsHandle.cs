namespace NativeHandles
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing.Design;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	/// <summary>
	/// This class allows the calculation of the following global properties
	/// of a 3D system:
	///   - mass, inertia, center of mass, etc, that is,
	///     the extent, the position, or associated values.
	///   - principal properties of inertia, that is its principal axes of
	///     inertia, principal moments, principal radii of gyration.
	/// These global properties can be calculated for 3D geometric systems
	/// (cureves, surfaces, solids) or for mass systems.
	/// <code>
	/// GProp provides for the calculation of global properties.
	/// The relevant algorithms are described in a separate technical report.
	/// </code>
	/// </summary>
	public abstract class NativeGPropsHandle : IDisposable, ICloneable
	{

		#region  字段

		/// <summary>
		/// The raw pointer is not serialized because an address is meaningless outside this
		/// process.
		/// </summary>
		[XmlIgnore]
		protected unsafe GProp_GProps* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		#endregion


		#region  构造函数

		/// <summary>
		/// The caller chooses ownership; with false, the native memory must be freed elsewhere.
		/// </summary>
		public unsafe NativeGPropsHandle(GProp_GProps* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{

			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;

		}

		/// <summary>
		/// Without a flag, the wrapper owns the pointer.
		/// </summary>
		public unsafe NativeGPropsHandle(GProp_GProps* instance)
		{

			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;

		}

		#endregion

		/// <summary>
		/// Runs at most once per pointer; afterwards IsDisposed is true and later calls do nothing.
		/// </summary>
		private unsafe void FinalizeNative()
		{
			if (!IsDisposed)
			{
				// Borrowed pointers are forgotten without being freed.
				if (this._DeleteOnFinalize)
				{
					this.DeleteInstance();
				}

				// Ownership and pointer are both cleared.
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		/// <summary>
		/// Frees the current object, when this wrapper owns it and the new pointer differs,
		/// before adopting the new pointer; the existing ownership flag carries over.
		/// </summary>
		public unsafe void SetInstance(GProp_GProps* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			this._NativeInstance = instance;
		}

		/// <summary>
		/// 返回实例的本地指针
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr __MarshalResult = new IntPtr(this._NativeInstance);
				GC.KeepAlive(this);
				return __MarshalResult;
			}
			set
			{
				// A zero IntPtr becomes a null pointer, which marks the wrapper as disposed.
				GProp_GProps* valueN = value == IntPtr.Zero ? null : (GProp_GProps*)value.ToPointer();
				// The old object is freed, when this wrapper owns it and the new pointer differs,
				// before the new address is stored.
				if (this._DeleteOnFinalize && valueN != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = valueN;
				GC.KeepAlive(this);
			}
		}

		public static unsafe GProp_GProps* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (GProp_GProps*)intPtr.ToPointer();
		}

		/// <summary>
		/// 克隆本体
		/// </summary>
		/// <returns></returns>
		public virtual object Clone() => null;

		/// <summary>
		/// 本体是否为空
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual bool IsNULL => this.IsDisposed;

		/// <summary>
		/// 本体是否已经销毁
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual unsafe bool IsDisposed => null == this || this._NativeInstance == null;

		/// <summary>
		/// 释放的时候是否同时清理本地内存
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool DeleteOnFinalize { get => this._DeleteOnFinalize; set => this._DeleteOnFinalize = value; }

		/// <summary>
		/// Equal means the same native address, not the same managed object.
		/// </summary>
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// obj must be this runtime type or derived from it for the pointers to be compared.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (long)_NativeInstance == (long)((NativeGPropsHandle)obj)._NativeInstance;
			}
			return false;
		}
		public override unsafe int GetHashCode()
		{
			// The hash is the address cast to int, consistent with Equals.
			return (int)_NativeInstance;
		}

		#region  IDisposable Support

		public enum InitMode
		{
			Uninitialized
		}

		/// <summary>
		/// Concrete handles must override this to free their native object.
		/// </summary>
		protected virtual void DeleteInstance() => throw new Exception("必须自己实现销毁内存!");

		/// <summary>
		/// 销毁本体
		/// </summary>
		/// <param name="disposing"></param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The disposing flag is not used; both paths do the same work.
			FinalizeNative();
		}
		public void Dispose()
		{
			// 不要更改此代码。请在上述 Dispose(bool disposing) 中放置清理代码。
			Dispose(true);
			// Finalization is suppressed after explicit disposal to prevent a second release.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		~NativeGPropsHandle()
		{
			Dispose(false);
		}
		#endregion

	}
}
