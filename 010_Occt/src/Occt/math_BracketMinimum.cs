using System;
using System.Runtime.InteropServices;
using NativeHandles;

#pragma warning disable 1591 // 为了屏蔽 注释 CS1591: Missing XML comment for publicly visible type or member 'Type_or_Member'

namespace Occt
{
    public partial class math_BracketMinimum:NativeHandles.BracketMinimumBase
    {
       
        /// <summary>
        /// Returns a pointer to the C++ class instance.
        /// </summary>
        public unsafe static global::math_BracketMinimum* To(IntPtr instancePtr)
        {
            // A zero handle maps to a null native pointer.
            if (instancePtr == IntPtr.Zero) return null;
            return (global::math_BracketMinimum*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts the specified Native C++ instance pointer to this class.
        /// </summary>
        /// <param name="instance">The Native C++ instance.</param>
        /// <param name="deleteOnFinalize">When set to <c>true</c> [delete on finalize].</param>
        /// <returns></returns>
        public unsafe static math_BracketMinimum Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle yields a null wrapper. The flag decides whether the wrapper deletes
            // the native object when it is released.
            var newObject = instance == IntPtr.Zero ? (math_BracketMinimum)null : new math_BracketMinimum((global::math_BracketMinimum*)instance.ToPointer(), deleteOnFinalize);
            return newObject;
        }
        public unsafe static math_BracketMinimum Cast(IntPtr instance)
        {
            var newObject = instance == IntPtr.Zero ? (math_BracketMinimum)null : new math_BracketMinimum((global::math_BracketMinimum*)instance.ToPointer());
            return newObject;
        }
        
        /// <summary>
        /// The clone wraps the same native pointer; no native copy is made.
        /// </summary>
        public unsafe override object Clone()
		{
			return new math_BracketMinimum(this.NativeInstance, false);
		}
        
    }
}
