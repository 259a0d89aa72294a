/*
 * Part of the managed StepRepr_CharacterizedDefinition, a StepData_SelectType subclass, supplying
 * conversions from an IntPtr to a native pointer or to a managed wrapper, plus a Clone that shares
 * the native instance. Each conversion maps IntPtr.Zero to null before casting.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    // Class StepRepr_CharacterizedDefinition;
    public partial class StepRepr_CharacterizedDefinition : StepData_SelectType
    {
        /// <summary>
        /// Returns the typed native pointer without creating any managed object.
        /// </summary>
        public static unsafe global::StepRepr_CharacterizedDefinition* To(IntPtr instancePtr)
        {
            if (instancePtr == null || instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::StepRepr_CharacterizedDefinition*)instancePtr.ToPointer();
        }
        //! 将指针转换成类
        public static unsafe StepRepr_CharacterizedDefinition Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Passes deleteOnFinalize straight to the two-argument constructor, which Clone below
            // also uses, with false.
            return instance == null || instance == IntPtr.Zero ? 
                null : 
                new StepRepr_CharacterizedDefinition((global::StepRepr_CharacterizedDefinition*)instance.ToPointer(), deleteOnFinalize);
        }

        //! 将指针转换成类
        public static unsafe StepRepr_CharacterizedDefinition Cast(IntPtr instance)
        {
            return instance == null || instance == IntPtr.Zero ? 
                null : 
                new StepRepr_CharacterizedDefinition((global::StepRepr_CharacterizedDefinition*)instance.ToPointer());
        }
        /// <summary>
        /// The copy wraps the same native pointer without owning it.
        /// </summary>
        public unsafe override Object Clone() { return new StepRepr_CharacterizedDefinition(NativeInstance, false); }
    }
}
