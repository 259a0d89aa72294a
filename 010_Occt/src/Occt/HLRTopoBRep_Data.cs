/*
 * Wraps HLRTopoBRep_Data pointers taken from IntPtr values; an owning wrapper frees its memory
 * through NativeDataHandle.DeleteInstance.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class HLRTopoBRep_Data : NativeDataHandle
    {
        
        /// <summary>Gets the To</summary>
        public static unsafe global::HLRTopoBRep_Data* To(System.IntPtr instancePtr)
        {
            // IntPtr.Zero maps to null; other values are reinterpreted unchecked.
            if(instancePtr == System.IntPtr.Zero)
                return null;
            return (global::HLRTopoBRep_Data*)instancePtr.ToPointer();
        }

        /// <summary>Img HLRTopoBRep_Data</summary>
        /// <param name="instance">传入指针</param>
        public static unsafe HLRTopoBRep_Data Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero yields null; with deleteOnFinalize true, the wrapper deletes the native data
            // when disposed or finalized.
            return (instance == System.IntPtr.Zero ) ? null : new HLRTopoBRep_Data((global::HLRTopoBRep_Data*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>Img HLRTopoBRep_Data</summary>
        /// <param name="instance">传入指针</param>
        public static unsafe HLRTopoBRep_Data Cast(System.IntPtr instance)
        {
            // Ownership follows the constructor's default here.
            return (instance == System.IntPtr.Zero ) ? null : new HLRTopoBRep_Data((global::HLRTopoBRep_Data*)instance.ToPointer());
        }        
        /// <summary>
        /// Disposing a clone cannot free the shared data, but the clone is left dangling once the
        /// owning original releases it.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone shares the pointer with the original but does not own
            // it.
            return new HLRTopoBRep_Data(this.NativeInstance, false);
        }
    }
}
