using NativeHandles;
using Occt;
namespace NativeHandles
{
	/// <summary>
    /// This package provides various functions used to deal with curves.
	/// </summary>
	public abstract partial class CurveToolNative : NativeCurveToolBase
	{
        protected unsafe override void DeleteInstance()
        {
            var ptr = this._NativeInstance;
            if (ptr != null)
            {
                // Unlike the other wrappers, this one calls no separate destructor and only frees
                // the memory. The field is cleared afterwards so the memory is freed once.
                Module1.bpiv((void*)ptr);

                this._NativeInstance = null;
            }
        }
	}
}
