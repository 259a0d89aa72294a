namespace NativeHandles
{
	using System.Drawing.Design;
	using System.Runtime.InteropServices;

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
	public abstract partial class NativePrincipalPropsOwner : NativePrincipalPropsHandle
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
				// The field is cleared right after so the same address is never freed twice.
				Module1.bpiv(instance);
				this._NativeInstance = null;
			}
		}

	}
}
