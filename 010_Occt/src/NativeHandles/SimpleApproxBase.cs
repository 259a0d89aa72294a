/*
 * Supplies the deletion step for wrappers over AdvApprox_SimpleApprox pointers, which
 * NativeSimpleApproxBase runs for owned pointers.
 */
using System.Runtime.InteropServices;
using Occt;
namespace NativeHandles
{

    public abstract class SimpleApproxBase : NativeSimpleApproxBase
    {
        public unsafe SimpleApproxBase(AdvApprox_SimpleApprox* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }

        public unsafe SimpleApproxBase(AdvApprox_SimpleApprox* instance) : base(instance) { }

        protected override unsafe void DeleteInstance()
        {
            AdvApprox_SimpleApprox* instance = _NativeInstance;
            // Calls Module1.apbr, then Module1.bpiv, and nulls the field, so a second call finds
            // null and returns.
            if (null != instance)
            {
                Module1.apbr(instance);
                Module1.bpiv(instance);
                this._NativeInstance = null;
            }
        }



    }
}
