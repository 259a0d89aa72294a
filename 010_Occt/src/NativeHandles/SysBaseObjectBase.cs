/*
 * Supplies the deletion step for wrappers over AdvApp2Var_SysBase pointers by overriding
 * DeleteInstance from SysBaseNativeBase.
 */
using System.Runtime.InteropServices;
using Occt;
namespace NativeHandles
{

    public abstract class SysBaseObjectBase : SysBaseNativeBase
    {
        public unsafe SysBaseObjectBase(AdvApp2Var_SysBase* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }

        public unsafe SysBaseObjectBase(AdvApp2Var_SysBase* instance) : base(instance) { }

        protected override unsafe void DeleteInstance()
        {
            AdvApp2Var_SysBase* instance = _NativeInstance;
            // Calls Module1.bppf, then Module1.delete with the pointer and 1448u, and clears the
            // field so a repeat does nothing.
            if (null != instance)
            {
                Module1.bppf(instance);
                Module1.delete(instance, 1448u);
                this._NativeInstance = null;
            }
        }



    }
}
