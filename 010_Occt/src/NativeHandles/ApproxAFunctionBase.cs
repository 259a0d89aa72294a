/*
 * Supplies the deletion step for wrappers over AdvApprox_ApproxAFunction pointers, which
 * NativeApproxBase runs when it releases or replaces an owned pointer.
 */
using System.Runtime.InteropServices;
using Occt;
namespace NativeHandles
{

    public abstract class ApproxAFunctionBase : NativeApproxBase
    {
        public unsafe ApproxAFunctionBase(AdvApprox_ApproxAFunction* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }

        public unsafe ApproxAFunctionBase(AdvApprox_ApproxAFunction* instance) : base(instance) { }

        protected override unsafe void DeleteInstance()
        {
            AdvApprox_ApproxAFunction* instance = _NativeInstance;
            // Calls Module1.apba, then Module1.bpiv, and clears the field, so a repeated call
            // finds null and does nothing.
            if (null != instance)
            {
                Module1.apba(instance);
                Module1.bpiv(instance);
                this._NativeInstance = null;
            }
        }



    }
}
