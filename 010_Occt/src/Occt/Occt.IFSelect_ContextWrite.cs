/*
 * Gives native IFSelect_ContextWrite pointers a concrete managed wrapper whose ownership and
 * deletion come from OwnedNativeContextWriteObject.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using NativeHandles;
using System.Runtime;
namespace Occt 
{
    public partial class IFSelect_ContextWrite : NativeHandles.OwnedNativeContextWriteObject 
    {
        public static unsafe new global::IFSelect_ContextWrite* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::IFSelect_ContextWrite*)instancePtr.ToPointer();
        }
        /// <summary>
        /// IntPtr.Zero returns no wrapper at all rather than a disposed one, and deleteOnFinalize
        /// decides whether the new wrapper deletes the object.
        /// </summary>
        public static unsafe IFSelect_ContextWrite Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new IFSelect_ContextWrite((global::IFSelect_ContextWrite*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// The resulting wrapper owns the pointer and deletes it when released.
        /// </summary>
        public static unsafe IFSelect_ContextWrite Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new IFSelect_ContextWrite((global::IFSelect_ContextWrite*)instance.ToPointer());
        }
        /// <summary>
        /// The clone wraps the same native object without owning it.
        /// </summary>
        public unsafe override object Clone()
        {
            // Disposing the clone leaves the object alive, so the object lives only as long as the
            // owning original does.
            return new IFSelect_ContextWrite(NativeInstance, false);
        }
    }
}
