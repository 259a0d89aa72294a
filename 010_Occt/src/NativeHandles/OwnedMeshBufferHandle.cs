namespace NativeHandles
{
    /// <summary>
    /// Owns a native MeshVS_Buffer object and destroys it on release.
    /// </summary>
	public abstract unsafe partial class OwnedMeshBufferHandle : NativeHandles.MeshBufferHandle
	{
		#region 析构函数
		/// <summary>
		/// 释放缓冲区后销毁C++中的MeshVS_Buffer对象.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			global::MeshVS_Buffer* instance = this._NativeInstance, NativeInstance_ref;
			if (instance != null)
			{
				NativeInstance_ref = instance;
				// The buffer pointer stored at byte offset 240 is released before the object
				// itself, because freeing the object first would lose the only reference to it.
				void* buffer = *(void**)((byte*)NativeInstance_ref + 240);
				if (buffer != null)
				{
					Occt.Module1.bpiv(buffer);
					*(void**)((byte*)NativeInstance_ref + 240) = null;
				}
				// The pointer is cleared after the 244-byte block is freed, so later release calls
				// do not free it again.
				Occt.Module1.delete(NativeInstance_ref, 244u); //!< 析构
				this._NativeInstance = null;
			}
		}
		#endregion
	}
}
