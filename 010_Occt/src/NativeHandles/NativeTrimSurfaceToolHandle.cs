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
	/// The tool <c>BRepFill_TrimSurfaceTool</c> 
	/// allows to compute the tangency extremities on surfaces,
	/// their corresponding points, 
	/// the intersection points and the uv bounds
	/// of trimmed faces bounding one side
	/// of a shell.
	/// Warning: To be adaptated to the
	/// cone case. 
	/// </summary>
	public abstract class NativeTrimSurfaceToolHandle : IDisposable, ICloneable
	{

		#region  字段

		[XmlIgnore]
		protected unsafe BRepFill_TrimSurfaceTool* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		#endregion


		#region  构造函数

		/// <summary>
		/// The caller chooses ownership; with false, the native memory must be freed elsewhere.
		/// </summary>
		public unsafe NativeTrimSurfaceToolHandle(BRepFill_TrimSurfaceTool* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{

			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;

		}

		/// <summary>
		/// Without a flag, the wrapper owns the pointer and frees it when disposed.
		/// </summary>
		public unsafe NativeTrimSurfaceToolHandle(BRepFill_TrimSurfaceTool* instance)
		{

			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;

		}

		#endregion

		/// <summary>
		/// Runs at most once per pointer: after it, the pointer is null, so IsDisposed is true and
		/// later calls do nothing.
		/// </summary>
		private unsafe void FinalizeNative()
		{
			if (!IsDisposed)
			{
				// A borrowed pointer is only forgotten, never freed.
				if (this._DeleteOnFinalize)
				{
					this.DeleteInstance();
				}

				// Ownership is cleared as well as the pointer, leaving the wrapper fully detached.
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		/// <summary>
		/// Frees the current object first, when this wrapper owns it and the new pointer
		/// differs, then adopts the new pointer under the existing DeleteOnFinalize flag.
		/// </summary>
		public unsafe void SetInstance(BRepFill_TrimSurfaceTool* instance)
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
				// A zero IntPtr becomes a null pointer, leaving the wrapper in the disposed state.
				BRepFill_TrimSurfaceTool* valueN = value == IntPtr.Zero ? null : (BRepFill_TrimSurfaceTool*)value.ToPointer();
				// The old object is deleted, when this wrapper owns it and the new pointer differs,
				// before the new pointer is stored.
				if (this._DeleteOnFinalize && valueN != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = valueN;
				GC.KeepAlive(this);
			}
		}

		public static unsafe BRepFill_TrimSurfaceTool* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			return (BRepFill_TrimSurfaceTool*)intPtr.ToPointer();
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
		/// Equality compares native pointers, not managed references.
		/// </summary>
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// obj must be this type or derived from it for the pointers to be compared.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (long)_NativeInstance == (long)((NativeTrimSurfaceToolHandle)obj)._NativeInstance;
			}
			return false;
		}
		public override unsafe int GetHashCode()
		{
			// The hash is the pointer's address cast to int, consistent with Equals.
			return (int)_NativeInstance;
		}

		#region  IDisposable Support

		public enum InitMode
		{
			Uninitialized
		}

		/// <summary>
		/// Concrete handles must override this to free their own native type.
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
			// Finalization is suppressed once disposed, so the native object is not released
			// twice.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		~NativeTrimSurfaceToolHandle()
		{
			Dispose(false);
		}
		#endregion

	}
}
