using System;
using System.Runtime.InteropServices;
using NativeHandles;

#pragma warning disable 1591 // 为了屏蔽 注释 CS1591: Missing XML comment for publicly visible type or member 'Type_or_Member'

namespace Occt
{
    public partial class math_BissecNewton:NativeHandles.BissecNewtonBase
    {
       
        /// <summary>
        /// Returns a pointer to the C++ class instance.
        /// </summary>
        public unsafe static global::math_BissecNewton* To(IntPtr instancePtr)
        {
            // A zero handle maps to a null native pointer.
            if (instancePtr == IntPtr.Zero) return null;
            return (global::math_BissecNewton*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts the specified Native C++ instance pointer to this class.
        /// </summary>
        /// <param name="instance">The Native C++ instance.</param>
        /// <param name="deleteOnFinalize">When set to <c>true</c> [delete on finalize].</param>
        /// <returns></returns>
        public unsafe static math_BissecNewton Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle yields a null wrapper. The flag decides whether the wrapper deletes
            // the native object when it is released.
            var newObject = instance == IntPtr.Zero ? (math_BissecNewton)null : new math_BissecNewton((global::math_BissecNewton*)instance.ToPointer(), deleteOnFinalize);
            return newObject;
        }
        public unsafe static math_BissecNewton Cast(IntPtr instance)
        {
            var newObject = instance == IntPtr.Zero ? (math_BissecNewton)null : new math_BissecNewton((global::math_BissecNewton*)instance.ToPointer());
            return newObject;
        }
        
        /// <summary>
        /// The clone wraps the same native pointer; no native copy is made.
        /// </summary>
        public unsafe override object Clone()
		{
			return new math_BissecNewton(this.NativeInstance, false);
		}
        
    }
}
