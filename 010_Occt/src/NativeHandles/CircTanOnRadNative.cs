using NativeHandles;
using Occt;
namespace NativeHandles
{
	/// <summary>
    /// <para>This class provides the description of a circle of</para>
    /// <para>given radius tangent to a curve at a given tangency point Pt and</para>
	/// </summary>
	public abstract partial class CircTanOnRadNative : NativeCircTanOnRadBase
	{
        protected unsafe override void DeleteInstance()
        {
            var ptr = this._NativeInstance;
            if (ptr != null)
            {
                Geom2dGcc_Circ2dTanOnRad* instance = ptr;
                // The destructor runs before the memory is freed, and the field is then cleared to
                // prevent a double release.
                Module1.Geom2dGcc_Circ2dTanOnRad__Destroy(instance);
                Module1.bpiv((void*)instance);

                this._NativeInstance = null;
            }
        }
	}
}
