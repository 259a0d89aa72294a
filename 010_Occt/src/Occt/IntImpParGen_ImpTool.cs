/*
 * Provides typed entry points for wrapping native IntImpParGen_ImpTool pointers on top of the
 * ownership and release rules of NativeImpToolHandle. To turns an IntPtr into the typed pointer,
 * Cast builds a wrapper or returns null for IntPtr.Zero, and Clone makes a second, non-owning
 * wrapper around the same pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.ExceptionServices;
using Occt;
namespace Occt
{
    public partial class IntImpParGen_ImpTool : NativeHandles.NativeImpToolHandle
    {
        public unsafe new static IntImpParGen_ImpTool._Internal.InstanceType* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            else
                return (IntImpParGen_ImpTool._Internal.InstanceType*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Passing true makes the new wrapper an owner, so do it only for a pointer that no other
        /// wrapper owns; otherwise two owners would both release it.
        /// </summary>
        public unsafe static IntImpParGen_ImpTool Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            IntImpParGen_ImpTool _wrapper;
            if (instance != IntPtr.Zero)
                _wrapper = new IntImpParGen_ImpTool((IntImpParGen_ImpTool._Internal.InstanceType*)instance.ToPointer(), deleteOnFinalize);
            else
                _wrapper = null;
            return _wrapper;
        }
        /// <summary>
        /// Takes the ownership that the single-argument constructor sets; IntPtr.Zero still gives
        /// null.
        /// </summary>
        public unsafe static IntImpParGen_ImpTool Cast(System.IntPtr instance)
        {
            IntImpParGen_ImpTool _wrapper;
            if (instance != IntPtr.Zero)
                _wrapper = new IntImpParGen_ImpTool((IntImpParGen_ImpTool._Internal.InstanceType*)instance.ToPointer());
            else
                _wrapper = null;
            return _wrapper;
        }
        /// <summary>
        /// The clone wraps the same native pointer without owning it.
        /// </summary>
        public unsafe override object Clone()
        {
            return (new IntImpParGen_ImpTool((IntImpParGen_ImpTool._Internal.InstanceType*)this.NativeInstance, false));
        }
    }

}
