/*
 * Gives the average-plane wrapper its deletion step: a non-null pointer goes to Module1.bdbb with
 * 1, and then the field is nulled.
 */
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract unsafe partial class BuildAveragePlaneOwningHandle : BuildAveragePlaneNativeBase
    {
        protected override void DeleteInstance()
        {
            GeomPlate_BuildAveragePlane* instance = _NativeInstance;

            if (null != instance)
            {
                Module1.bdbb(instance, 1);
                _NativeInstance = null;
            }
        }
    }
}
