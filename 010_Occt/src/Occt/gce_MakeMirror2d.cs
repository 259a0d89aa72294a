/*
 * Extends the managed gce_MakeMirror2d wrapper with IntPtr conversion, Cast factories, a clone and
 * two gp_Trsf2d reads. Lifetime comes from Mirror2dNativeBase and NativeObject2dBase, so pointer
 * equality, ownership and release all follow those classes. Each read passes the native pointer to
 * a Module1 call and converts the result with Module1._ToNET.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class gce_MakeMirror2d : Mirror2dNativeBase
    {
        /// <summary>
        /// global:: selects the native gce_MakeMirror2d type over this class, and zero gives null.
        /// </summary>
        public static unsafe new global::gce_MakeMirror2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::gce_MakeMirror2d*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero returns null instead of a wrapper around nothing. Otherwise the given ownership
        /// flag goes to the constructor.
        /// </summary>
        public new static unsafe gce_MakeMirror2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            gce_MakeMirror2d safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakeMirror2d((global::gce_MakeMirror2d*)((void*)instance), deleteOnFinalize);
            }
            return safe;
        }

        /// <summary>
        /// Without a flag, ownership is left to the one-argument constructor.
        /// </summary>
        public new static unsafe gce_MakeMirror2d Cast(IntPtr instance)
        {
            gce_MakeMirror2d safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakeMirror2d((global::gce_MakeMirror2d*)((void*)instance));
            }
            return safe;
        }

        /// <summary>
        /// The copy is created from NativeInstance with ownership false.
        /// </summary>
        public override unsafe object Clone()
        {
            return new gce_MakeMirror2d(NativeInstance, false);
        }

        public unsafe gp_Trsf2d Value
        {
            get
            {
                // Calls Module1.bvsi on the native pointer and converts with Module1._ToNET.
                // KeepAlive prevents finalization during the read.
                gp_Trsf2d result = Module1._ToNET(Module1.bvsi(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe gp_Trsf2d Operator
        {
            get
            {
                // Works like Value but calls Module1.bvsh.
                gp_Trsf2d result = Module1._ToNET(Module1.bvsh(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
