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
	/// This class describes the principal properties
	/// of inertia of a global property of a 3D system (geometric or physical).
	/// <code>
	/// -This class is used to compute the principal properties
	/// of inertia of a 3D system from the global properties
	/// of inertia of this 3D system.
	/// The principal properties of inertia are:
	///    the principal axes of inertia, either Ix, Iy or Iz.
	///    the principal axes of gyration, either Rx, Ry or Rz.
	///    the central principal moments of inertia.
	///    the principal radii of gyration.
	///    - Warning !! In this class is not yet done
	///                 the computation of the principal axes of gyration.
	///                 So the operations which uses this data
	///                 field like PrincipalPropertiesOfRadiusOfGyration
	///                 Get"Axis"OfRadiusOfGyration
	///                 haven't any sens for the moment.
	/// -The 3D system can have symmetric properties
	/// that GProp computes as follows:
	///    if 1 of the 3 principal moments
	///    is minimum and 2 are comparable then
	///    there is symmetry around the axis
	///    corresponding to the smallest moment;
	///    if there is symmetry around a point
	///    or an axis, the three gyration
	///    radii are equal.
	/// </code>
	/// </summary>
	public abstract class NativePrincipalPropsHandle : IDisposable, ICloneable
	{

		#region  字段

		/// <summary>
		/// The raw pointer is excluded from XML serialization because an address has no meaning
		/// outside this process.
		/// </summary>
		[XmlIgnore]
		protected unsafe GProp_PrincipalProps* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		#endregion


		#region  构造函数

		/// <summary>
		/// The caller chooses ownership; with false, the native memory must be freed elsewhere.
		/// </summary>
		public unsafe NativePrincipalPropsHandle(GProp_PrincipalProps* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{

			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;

		}

		/// <summary>
		/// Without a flag, the wrapper owns the pointer.
		/// </summary>
		public unsafe NativePrincipalPropsHandle(GProp_PrincipalProps* instance)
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
				// Borrowed pointers are dropped without being freed.
				if (this._DeleteOnFinalize)
				{
					this.DeleteInstance();
				}

				// Ownership and pointer are both cleared, leaving the wrapper fully detached.
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		/// <summary>
		/// Deletes the current object, when this wrapper owns it and the new pointer differs,
		/// before storing the new one; the DeleteOnFinalize flag is kept.
		/// </summary>
		public unsafe void SetInstance(GProp_PrincipalProps* instance)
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
				GProp_PrincipalProps* valueN = value == IntPtr.Zero ? null : (GProp_PrincipalProps*)value.ToPointer();
				// The previous object is freed, when this wrapper owns it and the new pointer
				// differs, before the new address is stored.
				if (this._DeleteOnFinalize && valueN != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = valueN;
				GC.KeepAlive(this);
			}
		}

		public static unsafe GProp_PrincipalProps* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (GProp_PrincipalProps*)intPtr.ToPointer();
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
		/// Equal means same native address, even across different managed wrappers.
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
				return (long)_NativeInstance == (long)((NativePrincipalPropsHandle)obj)._NativeInstance;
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
		/// Concrete handles override this to free the native object.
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
			// Finalization is suppressed after explicit disposal to avoid a second release.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		~NativePrincipalPropsHandle()
		{
			Dispose(false);
		}
		#endregion

	}
}
