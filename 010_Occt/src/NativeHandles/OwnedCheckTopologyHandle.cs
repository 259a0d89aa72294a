namespace NativeHandles
{
///<summary>
///Owns a native MeshTest_CheckTopology object and destroys it on release.
///</summary>
	public abstract unsafe partial class OwnedCheckTopologyHandle : NativeHandles.CheckTopologyHandle
	{
		#region 析构函数
		/// <summary>
		/// 销毁C++中的MeshTest_CheckTopology对象.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			global::MeshTest_CheckTopology* instance = this._NativeInstance, NativeInstance_ref;
			if (instance != null)
			{
				NativeInstance_ref = instance;
				// The native cleanup call comes first, then the 240-byte block is freed.
				Occt.Module1.bgof(NativeInstance_ref);
				Occt.Module1.delete(NativeInstance_ref, 240u); //!< 析构
				// The pointer is cleared so that ReleaseNativeInstance and later calls do not free
				// it again.
				this._NativeInstance = null;
			}
		}
		#endregion
	}
}
