using NativeHandles;
using Occt;
namespace NativeHandles
{
	/// <summary>
    /// <para>This class provides the description of a circle of center tanPt1 and tangent to</para>
    /// <para>the curve on the center point on<c> tanPt1</c></para>
	/// </summary>
	public abstract partial class CircTanCenNative : NativeCircTanCenBase
	{
        protected unsafe override void DeleteInstance()
        {
            var ptr = this._NativeInstance;
            if (ptr != null)
            {
                Geom2dGcc_Circ2dTanCen* instance = ptr;
                // The native destructor runs first and the memory is freed after it. The pointer
                // is then cleared so the object cannot be released twice.
                Module1.Geom2dGcc_Circ2dTanCen__Destroy(instance);
                Module1.bpiv((void*)instance);

                this._NativeInstance = null;
            }
        }
	}
}
