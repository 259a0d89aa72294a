/*
 * Turns raw addresses into MeshVS_TwoNodes pointers or wrappers. To returns a typed pointer, the
 * Cast overloads build a wrapper, and Clone makes a second, non-owning wrapper over the same
 * address. To and both Cast overloads return null for IntPtr.Zero, so no wrapper is built over an
 * empty pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace Occt
{
    public unsafe partial class MeshVS_TwoNodes : NativeHandles.TwoNodesOwningHandle
    {
        public new unsafe static global::MeshVS_TwoNodes* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::MeshVS_TwoNodes*)((IntPtr)instancePtr).ToPointer();
        }
        /// <summary>
        /// The caller decides through deleteOnFinalize whether the new wrapper owns the address.
        /// The overload below leaves that to the constructor's default.
        /// </summary>
        public static MeshVS_TwoNodes Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new MeshVS_TwoNodes((global::MeshVS_TwoNodes*)((IntPtr)instance).ToPointer(), deleteOnFinalize);
        }
        public static MeshVS_TwoNodes Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new MeshVS_TwoNodes((global::MeshVS_TwoNodes*)((IntPtr)instance).ToPointer());
        }
        /// <summary>
        /// The clone shares the same native pointer without owning it.
        /// </summary>
        public override object Clone()
        {
            return new MeshVS_TwoNodes(NativeInstance, false);
        }
    }
}
