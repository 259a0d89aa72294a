namespace NativeHandles;

/// <summary>
/// 定义非托管类型的基类
/// </summary>
/// <seealso cref="System.IDisposable" />
/// <seealso cref="System.ICloneable" />
public abstract unsafe class NativeElipsObject : global::System.IDisposable, global::System.ICloneable
{
	/// <summary>
	/// Determines when to initiate the instance value. 
	/// </summary>
	public enum InitMode
	{
		/// <summary>
		/// Default value; don't initialize gp_Elips
		/// </summary>
		Uninitialized = 0,
	}

	/// <summary>
	/// The native instance
	/// </summary>
	[global::System.Xml.Serialization.XmlIgnore]
	protected gp_Elips* _NativeInstance;

	/// <summary>
	/// True if the instance should be deleted when this object is finalized.
	/// </summary>
	[global::System.Xml.Serialization.XmlIgnore]
	protected bool _DeleteOnFinalize;

	/// <summary>
	/// Constructs a new object for the specified instance.
	/// </summary>
	/// <param name="instance">The instance.</param>
	/// <param name="deleteOnFinalize">If the instance should be deleted when this object is finalized.</param>
	public NativeElipsObject(gp_Elips* instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
	{
		_NativeInstance = instance;
		_DeleteOnFinalize = deleteOnFinalize;
	}

	/// <summary>
	/// Constructs a new object for the specified instance.
	/// At finalize time, the instance always gets destructed.
	/// </summary>
	/// <param name="instance">The native instance.</param>
	public NativeElipsObject(gp_Elips* instance)
	{
		_NativeInstance = instance;
		_DeleteOnFinalize = true;
	}

	private void _Finalize()
	{
		_Dispose();
	}

	private void _Dispose()
	{
		// Checking IsDisposed makes repeated Dispose calls harmless: after the first call the
		// pointer is null and nothing is deleted twice.
		if (!IsDisposed) { // 为了提高效率,这里没用 IsNull
			if (_DeleteOnFinalize) {
				DeleteInstance();
			}
			// The flag is cleared so that a later finalizer run does not try to delete the
			// instance again.
			_DeleteOnFinalize = false;
			_NativeInstance = null;
		}
	}

	/// <summary>
	/// Assigns new instance to this object after deleting the previous instance, when
	/// this wrapper owns it and the new pointer differs. Use this method with care.
	/// </summary>
	/// <param name="instance">The new instance.</param>
	public void SetInstance(gp_Elips* instance)
	{
		// The old instance is deleted only when this wrapper owns it and the new pointer differs.
		if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		_NativeInstance = instance;
	}

	/// <summary>
	/// Gets or sets the native instance pointer.
	/// </summary>
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public global::System.IntPtr NativeInstancePtr
	{
		get {
			var __ret = new global::System.IntPtr(_NativeInstance);
			global::System.GC.KeepAlive(this);
			return __ret;
		}

		set {
			var intPtr = value;
			// Setting the pointer first deletes the current instance when this wrapper owns
			// it and the new pointer differs.
			if (_DeleteOnFinalize && intPtr.ToPointer() != _NativeInstance) DeleteInstance();
			_NativeInstance = 
				intPtr == global::System.IntPtr.Zero
					? null
					: (gp_Elips*)intPtr.ToPointer();
			global::System.GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// 从 IntPtr 读取对象。若指针为 IntPtr.Zero 则返回 NULL 指针。
	/// </summary>
	public static gp_Elips* To(global::System.IntPtr intPtr)
	{
		return intPtr == global::System.IntPtr.Zero
			? null
			: (gp_Elips*)intPtr.ToPointer();
	}

	/// <summary>
	/// 克隆对象
	/// </summary>
	/// <returns>返回克隆的对象</returns>
	public virtual object Clone()
	{
		return null;
	}

	/// <summary>
	/// 当前对象是否为 NULL 对象 
	/// </summary>
	/// <value><c>true</c> if this instance is null; otherwise, <c>false</c>.</value>
	/// <seealso cref="IsDisposed"/>
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public virtual bool IsNULL
	{
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		get => IsDisposed;
	}

	/// <summary>
	/// 当前对象是否已释放
	/// </summary>
	/// <value><c>true</c> if this instance holds no native instance; otherwise, <c>false</c>.</value>
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public virtual bool IsDisposed
	{
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		get => null == this || null == _NativeInstance;
	}

	/// <summary>
	/// Gets or sets a value indicating whether [delete on finalize].
	/// </summary>
	/// <value><c>true</c> if [delete on finalize]; otherwise, <c>false</c>.</value>
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool DeleteOnFinalize
	{
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		get => this._DeleteOnFinalize;
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		set => _DeleteOnFinalize = value;
	}

	/// <summary>
	/// 验证当前实例是否与指定的对象相等。
	/// </summary>
	/// <param name="obj">其地址与当前对象相比较的</param>
	/// <returns>
	/// 如果当前实例和 <code>obj</code>参数相同，则为 <code>true</code>；否则为
	/// <code>false</code>。<code>obj</code> 可能为 null。
	/// </returns>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	public override bool Equals(object obj)
	{
		if (object.ReferenceEquals(null, obj)) {
			global::System.GC.KeepAlive(this);
			return false;
		}
		else if (GetType().IsInstanceOfType(obj)) {
			global::System.GC.KeepAlive(this);
			// Equality here is identity of the native pointer, not equality of contents.
			return _NativeInstance == (((NativeElipsObject)obj)._NativeInstance);
		}
		return false;
	}

	/// <summary>
	/// Returns a hash code for this instance.
	/// </summary>
	/// <returns>
	/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
	/// </returns>
	public override int GetHashCode()
	{
		// The hash is the truncated pointer address, so it changes when SetInstance or
		// NativeInstancePtr replaces the pointer.
		return (int)_NativeInstance;
	}

	/// <summary>
	/// Deletes the instance.
	/// </summary>
	protected virtual void DeleteInstance()
	{
		// Subclasses must override this method; the base version throws, so any disposal path on a
		// class that does not override it fails.
		throw new global::System.Exception("必须自己实现销毁内存!");
	}

	/// <summary>
	/// Releases the native instance.
	/// </summary>
	[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		if (disposing) {
			_Dispose();
		}
		else {
			// Both branches end in the same release path; only the name of the called helper
			// differs.
			_Finalize();
		}
	}

	/// <inheritdoc />
	public void Dispose()
	{
		Dispose(true);
		// The finalizer is suppressed only after the release has finished, so a failure during
		// release still leaves finalization pending.
		global::System.GC.SuppressFinalize(this);
		global::System.GC.KeepAlive(this);
	}

	/// <summary>Frees an owned native object when the wrapper is collected without Dispose.</summary>
	~NativeElipsObject()
	{
		Dispose(false);
	}
}
