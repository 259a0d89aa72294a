/*
 * Managed wrapper for a native math_FunctionSetRoot. To and both Cast overloads map IntPtr.Zero to
 * null and otherwise reinterpret the pointer, while Clone yields a non-owning second wrapper over
 * the same object. IntCurveSurface_TheExactHInter.Perform creates one with the parameterless
 * constructor and hands its pointer to native code.
 */
using System;

namespace Occt 
{ 
    // @brief
    // Describes functions (and their derivative) used to search solutions to the
    // system equation F(X) = 0.
    public unsafe partial class math_FunctionSetRoot : NativeHandles.NativeFunctionSetRootHandle
    {
        public new static global::math_FunctionSetRoot *To(System.IntPtr instancePtr) 
        { 
            if (instancePtr == System.IntPtr.Zero) return null; 
            return (global::math_FunctionSetRoot*)instancePtr.ToPointer(); 
        } 
        /// <summary>
        /// Ownership of the new wrapper follows deleteOnFinalize.
        /// </summary>
        public new static math_FunctionSetRoot Cast(System.IntPtr instance, bool deleteOnFinalize) 
        { 
            if (instance == System.IntPtr.Zero) return null; 
            return new math_FunctionSetRoot((global::math_FunctionSetRoot*)instance.ToPointer(), deleteOnFinalize);
        } 
        public new static math_FunctionSetRoot Cast(System.IntPtr instance) 
        { 
            if (instance == System.IntPtr.Zero) return null;
            return new math_FunctionSetRoot((global::math_FunctionSetRoot*)instance.ToPointer());
        } 

        public override object Clone()
        {
            return new math_FunctionSetRoot(NativeInstance, false);
        }


    }
} 
