/*
 * Conversions between raw IntPtr values and IFSelect_ShareOutResult wrappers; each returns null
 * for IntPtr.Zero instead of wrapping a null pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class IFSelect_ShareOutResult : NativeHandles.NativeResultHandle
    {
        /// <summary>
        /// Hides NativeResultHandleBase.To with the same zero-to-null conversion, typed for this
        /// class.
        /// </summary>
        public new static unsafe global::IFSelect_ShareOutResult* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;

            return (global::IFSelect_ShareOutResult*)instancePtr.ToPointer();
        }

        /// <summary>
        /// deleteOnFinalize goes straight to the constructor, so the caller decides whether
        /// disposing this wrapper frees the native object.
        /// </summary>
        public static unsafe IFSelect_ShareOutResult Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            else
                return new IFSelect_ShareOutResult((global::IFSelect_ShareOutResult*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe IFSelect_ShareOutResult Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            else
                return new IFSelect_ShareOutResult((global::IFSelect_ShareOutResult*)instance.ToPointer());
        }
    }
}
