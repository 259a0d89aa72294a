/*
 * Adds IntPtr conversions to the AdvApp2Var_SysBase wrapper. To returns the raw native pointer,
 * the Cast overloads build a managed wrapper around it, and Clone makes a second wrapper over the
 * same native object that does not own it.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Occt
{

    public partial class AdvApp2Var_SysBase : NativeHandles.SysBaseObjectBase
    {
        /// <summary>
        /// global:: names the native struct in the global namespace, not this managed class of the
        /// same name.
        /// </summary>
        public static unsafe global::AdvApp2Var_SysBase* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::AdvApp2Var_SysBase*)instancePtr.ToPointer();
            }
        }

        public static unsafe AdvApp2Var_SysBase Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero yields null rather than a wrapper around a null pointer.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AdvApp2Var_SysBase((global::AdvApp2Var_SysBase*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe AdvApp2Var_SysBase Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AdvApp2Var_SysBase((global::AdvApp2Var_SysBase*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {


            // The copy shares the same native pointer but does not own it.
            return new AdvApp2Var_SysBase(this.NativeInstance, false);
        }
    }
}
