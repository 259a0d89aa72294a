using NativeHandles;
using Occt;
namespace NativeHandles
{
	/// <summary>
    /// <para>This class provides the description of a circle of center tanPt1 and tangent to</para>
    /// <para>the curve  on the center point on<c> tanPt1</c>.</para>
	/// </summary>
	/// <remarks>
    /// <para>In this package we consider that a line, a circle a parabola,</para>
    /// <para>an hyperbola or an ellipse can be like ''Position'' curves.</para>
    /// <para>For example, we can find a line which is incident to a parabola,</para>
    /// <para>and which is parallel to an ellipse and tangent to a circle.</para>
    /// <para>The difference between a ''curve'' and a ''position'' curve is the</para>
    /// <para>notion of orientation. For the parabola a ''position'' curve can</para>
    /// <para>be outward or inward oriented.</para>
	/// </remarks>
	public abstract partial class CircTanCenGeoNative : NativeCircTanCenGeoBase
	{
        protected unsafe override void DeleteInstance()
        {
            var ptr = this._NativeInstance;
            if (ptr != null)
            {
                Geom2dGcc_Circ2dTanCenGeo* instance = ptr;
                // The destructor must run before the memory is freed. Clearing the field
                // afterwards stops a second release.
                Module1.Geom2dGcc_Circ2dTanCenGeo__Destroy(instance);
                Module1.bpiv((void*)instance);

                this._NativeInstance = null;
            }
        }
	}
}
