/*
 * Gives SelectMgr_SensitiveEntitySet the same IntPtr conversions as its base class, returning null
 * for IntPtr.Zero. The Cast overloads hide the base ones with new, so callers get the derived
 * wrapper type and not a BVH_PrimitiveSet3d.
 */
using System;
using Occt;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public unsafe partial class SelectMgr_SensitiveEntitySet : BVH_PrimitiveSet3d
    {
        public static global::SelectMgr_SensitiveEntitySet* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return ((global::SelectMgr_SensitiveEntitySet*)instancePtr.ToPointer());
        }

        public new static SelectMgr_SensitiveEntitySet Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new SelectMgr_SensitiveEntitySet((global::SelectMgr_SensitiveEntitySet*)instance.ToPointer(), deleteOnFinalize);
            }
        }

        public new static SelectMgr_SensitiveEntitySet Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new SelectMgr_SensitiveEntitySet((global::SelectMgr_SensitiveEntitySet*)instance.ToPointer());
            }
        }

        /// <summary>
        /// The copy wraps the same native instance and passes false where Cast passes
        /// deleteOnFinalize. The clone therefore shares the native object with the original and
        /// does not duplicate it.
        /// </summary>
        public override object Clone()
        {
            return new SelectMgr_SensitiveEntitySet(NativeInstance, false);
        }
    }
}
