namespace NativeHandles
{
	using System.Drawing.Design;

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
	public abstract partial class NativeTrimSurfaceToolOwner : NativeTrimSurfaceToolHandle
	{
		/// <summary>
		/// Does nothing when the pointer is already null, so disposing twice does not free it
		/// twice.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			var instance = this._NativeInstance;
			if (instance != null)
			{
				{
					var releaseInstance = instance;
					// Both native calls receive the same pointer in this order; the field is reset
					// only afterwards.
					Module1.axil(releaseInstance);
					Module1.bpiv(releaseInstance);
				}
				// Cleared so IsDisposed reports true and later deletes do nothing.
				this._NativeInstance = null;
			}
		}

	}
}
