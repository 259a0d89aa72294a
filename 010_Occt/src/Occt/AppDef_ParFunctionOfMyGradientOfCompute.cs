using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NativeHandles;



namespace Occt
{
    public unsafe partial class AppDef_ParFunctionOfMyGradientOfCompute : NativeHandles.NativeGradientCompute
    {

//---------------------------class smething------------------------------

        /// <summary>
        /// Function;Converts Intptr to class instance;
        /// </summary>
        public static global::AppDef_ParFunctionOfMyGradientOfCompute* To(IntPtr instancePtr)
        {
            // Same conversion as the base To, but typed to the global native type.
            if (instancePtr == IntPtr.Zero)
                return null;
            else
                return ((global::AppDef_ParFunctionOfMyGradientOfCompute*)instancePtr.ToPointer());
        }

        /// <summary>
        /// Function;Cast IntPtr to AppDef_ParFunctionOfMyGradientOfCompute
        /// </summary>
        public static AppDef_ParFunctionOfMyGradientOfCompute Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            // A zero handle gives a null wrapper instead of a disposed one, so callers must
            // null-check the result.
            if (instance == IntPtr.Zero)
                return null;
            else
                return new AppDef_ParFunctionOfMyGradientOfCompute((global::AppDef_ParFunctionOfMyGradientOfCompute*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Function;Cast IntPtr to AppDef_ParFunctionOfMyGradientOfCompute
        /// </summary>
        public static AppDef_ParFunctionOfMyGradientOfCompute Cast(IntPtr instance)
        {
            // This overload takes ownership. Only pass a handle that nothing else will free.
            if (instance == IntPtr.Zero)
                return null;
            else
                return new AppDef_ParFunctionOfMyGradientOfCompute((global::AppDef_ParFunctionOfMyGradientOfCompute*)instance.ToPointer());
        }

        /// <summary>
		///Clone the current class, make a copy so to speak.
		///</summary>
		///<return>value:A new objects which duplicates the current class.</return>
        public unsafe override object Clone()
        {
            // The clone does not own it.
            return new AppDef_ParFunctionOfMyGradientOfCompute(NativeInstance, false);
        }

    }
}
