namespace NativeHandles
{
	using System.Drawing.Design;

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
	public abstract partial class NativeGPropsOwner : NativeGPropsHandle
	{
		/// <summary>
		/// Frees the native object with a single call; does nothing when the pointer is already
		/// null.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			var instance = this._NativeInstance;
			if (instance != null)
			{
				// The field is nulled right after so disposal cannot free the same object twice.
				Module1.bpiv(instance);
				this._NativeInstance = null;
			}
		}

	}
}
