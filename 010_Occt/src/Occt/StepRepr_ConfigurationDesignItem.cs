/*
 * Gives static helpers that turn a raw IntPtr into a native configuration design item pointer or a
 * managed wrapper, plus cloning that shares the native object.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Runtime.InteropServices;

    
    
    public partial class StepRepr_ConfigurationDesignItem : StepData_SelectType
    {
        /// <summary>
        /// Turns IntPtr.Zero into a null native pointer; any other address is reinterpreted
        /// unchanged.
        /// </summary>
        public static unsafe global::StepRepr_ConfigurationDesignItem* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::StepRepr_ConfigurationDesignItem*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// U1 marshals the flag as a one-byte boolean. A zero address gives null; otherwise the
        /// wrapper is built with the flag forwarded.
        /// </summary>
        public static unsafe StepRepr_ConfigurationDesignItem Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            StepRepr_ConfigurationDesignItem retVal;
            if ((instance == System.IntPtr.Zero))
            {
                retVal = null;
            }
            else
            {
                retVal = new StepRepr_ConfigurationDesignItem(((global::StepRepr_ConfigurationDesignItem*)(instance.ToPointer())), deleteOnFinalize);
            }
            return retVal;
        }
        
        /// <summary>
        /// Same zero check as above, but uses the constructor without the flag.
        /// </summary>
        public static unsafe StepRepr_ConfigurationDesignItem Cast(System.IntPtr instance)
        {
            StepRepr_ConfigurationDesignItem retVal;
            if ((instance == System.IntPtr.Zero))
            {
                retVal = null;
            }
            else
            {
                retVal = new StepRepr_ConfigurationDesignItem(((global::StepRepr_ConfigurationDesignItem*)(instance.ToPointer())));
            }
            return retVal;
        }
        
        public override unsafe object Clone()
        {
            // The new wrapper gets the same NativeInstance with false in the flag position Cast
            // fills from deleteOnFinalize. Both wrappers therefore point at one native object.
            return new StepRepr_ConfigurationDesignItem(this.NativeInstance, false);
        }
    }
}
