/*
 * Wraps a native TopOpeBRepTool_connexity pointer in a managed object. To turns an IntPtr into a
 * typed pointer, with IntPtr.Zero mapped to null. The Cast overloads build a wrapper around a
 * non-zero pointer and return null instead of a wrapper for zero.
 */
namespace Occt
{
    using System;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Xml.Serialization;
    using NativeHandles;

    public partial class TopOpeBRepTool_connexity : NativeHandles.OwnedConnexityBase
    {
        public static unsafe global::TopOpeBRepTool_connexity* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::TopOpeBRepTool_connexity*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Passes deleteOnFinalize on to the two-argument constructor unchanged.
        /// </summary>
        public static unsafe TopOpeBRepTool_connexity Cast(
            IntPtr instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            return new TopOpeBRepTool_connexity((global::TopOpeBRepTool_connexity*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Uses the one-argument constructor, which settles ownership by itself.
        /// </summary>
        public static unsafe TopOpeBRepTool_connexity Cast(
            IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }

            return new TopOpeBRepTool_connexity((global::TopOpeBRepTool_connexity*)instance.ToPointer());
        }



        /// <summary>
        /// 复制一份
        /// </summary>
        public override unsafe object Clone()
        {
            // The copy shares the same native pointer and is not a deep copy, so the two wrappers
            // compare Equal. The clone does not own it.
            return new TopOpeBRepTool_connexity(NativeInstance, false);
        }
    }
}
