/*
 * Wraps a pointer to an IntPolyh_MaillageAffinage pointer, so every conversion here works with the
 * double-pointer type. To reinterprets an IntPtr as that slot, Cast wraps a non-zero slot in a new
 * managed object, and Clone builds a second wrapper over the same slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
	public partial class IntPolyh_PMaillageAffinage : NativeMeshPointerHandle
	{
		/// <summary>
		/// Returns global::IntPolyh_MaillageAffinage**, the native slot type, not the managed
		/// class.
		/// </summary>
		public new static unsafe global::IntPolyh_MaillageAffinage ** To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::IntPolyh_MaillageAffinage **)instancePtr.ToPointer();
		}
 
        /// <summary>
        /// A zero address gives null; the deleteOnFinalize argument passes straight to the
        /// constructor.
        /// </summary>
        public new static unsafe IntPolyh_PMaillageAffinage Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new IntPolyh_PMaillageAffinage((global::IntPolyh_MaillageAffinage **)instance.ToPointer(), deleteOnFinalize);
        }

        public new static unsafe IntPolyh_PMaillageAffinage Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new IntPolyh_PMaillageAffinage((global::IntPolyh_MaillageAffinage **)instance.ToPointer());
        }
 
		public override unsafe object Clone()
		{
			// The explicit cast makes the argument match the double-pointer constructor, and false
			// keeps the clone from being set to release the slot.
			return new IntPolyh_PMaillageAffinage((global::IntPolyh_MaillageAffinage**)NativeInstance, false);
		}
 
	}

}
