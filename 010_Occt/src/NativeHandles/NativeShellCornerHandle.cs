namespace NativeHandles
{
	using System.Drawing.Design;

	/// <summary>
	/// Computes the extra sections needed to fill the shell
	/// corner bounded by TrimmedCurves
	/// </summary>
	public abstract partial class NativeShellCornerHandle : TrimShellCornerNativeBase
	{
		/// <summary>
		/// Does nothing when the pointer is already null, so repeated calls are harmless.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			var instance = this._NativeInstance;
			if (instance != null)
			{
				{
					var releaseInstance = instance;
					// Both native calls take the same pointer, one after the other; the field is
					// cleared only after both.
					Module1.axie(releaseInstance);
					Module1.bpiv(releaseInstance);
				}
				// Cleared so IsDisposed reports true and the pointer cannot be freed again.
				this._NativeInstance = null;
			}
		}

	}
}
