/*
 * Supplies the DeleteInstance override that the sweep builder handle base requires, passing an
 * owned native pointer to Module1.bpiv once.
 */
using NativeHandles;
using Occt;
namespace NativeHandles
{
    public abstract partial class DeletableSweepBuilderHandle : NativeHandles.SweepBuilderHandle
    {
        protected override unsafe void DeleteInstance()
        {
            if(null != this && null != _NativeInstance)
            {
                Module1.bpiv(_NativeInstance);
                _NativeInstance = null;
            }
        }
    }

}
