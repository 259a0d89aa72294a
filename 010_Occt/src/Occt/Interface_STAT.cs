/*
 * Provides typed entry points for native Interface_STAT pointers on top of NativeStatHandle, whose
 * release calls Module1.bfuh and then Module1.bpiv. To maps IntPtr.Zero to null and any other
 * value to the typed pointer; both Cast overloads return null for zero and otherwise a new
 * wrapper; Clone gives a non-owning second wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.ExceptionServices;
using Occt;
namespace Occt
{
    public partial class Interface_STAT : NativeHandles.NativeStatHandle
    {
        public unsafe new static Interface_STAT._Internal.InstanceType* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            else
                return (Interface_STAT._Internal.InstanceType*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Only a wrapper created with true releases the pointer; do not give the same pointer to
        /// two owning wrappers.
        /// </summary>
        public unsafe static Interface_STAT Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Interface_STAT _wrapper;
            if (instance != IntPtr.Zero)
                _wrapper = new Interface_STAT((Interface_STAT._Internal.InstanceType*)instance.ToPointer(), deleteOnFinalize);
            else
                _wrapper = null;
            return _wrapper;
        }
        public unsafe static Interface_STAT Cast(System.IntPtr instance)
        {
            Interface_STAT _wrapper;
            if (instance != IntPtr.Zero)
                _wrapper = new Interface_STAT((Interface_STAT._Internal.InstanceType*)instance.ToPointer());
            else
                _wrapper = null;
            return _wrapper;
        }
        /// <summary>
        /// The clone wraps the same native pointer without owning it.
        /// </summary>
        public unsafe override object Clone()
        {
            return (new Interface_STAT((Interface_STAT._Internal.InstanceType*)this.NativeInstance, false));
        }
    }

}
