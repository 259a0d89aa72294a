/*
 * Provides the concrete managed wrapper for a native text builder. It adds address-to-pointer
 * helpers and a Clone that shares the builder without owning it, while ownership and release,
 * including the delete step, come from the base classes. Cast returns null for a zero address.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    public partial class OpenGl_TextBuilder : NativeHandles.TextBuilderBase
    {
               
        #region static methods
        public static unsafe global::OpenGl_TextBuilder* To(System.IntPtr instancePtr)
        {
            // Example: IntPtr.Zero maps to null, and any other address is reinterpreted as a
            // builder pointer.
            return instancePtr == System.IntPtr.Zero ? null : (global::OpenGl_TextBuilder*)instancePtr.ToPointer();
        }

        public static unsafe OpenGl_TextBuilder Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address yields a null reference rather than an empty wrapper. The flag
            // controls whether disposal frees the builder.
            return instance == System.IntPtr.Zero ? default(OpenGl_TextBuilder) : new OpenGl_TextBuilder((global::OpenGl_TextBuilder*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe OpenGl_TextBuilder Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? default(OpenGl_TextBuilder) : new OpenGl_TextBuilder((global::OpenGl_TextBuilder*)instance.ToPointer());
        }
        #endregion
        #region override methods
        /// <summary>
        /// The clone shares the pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Disposing the clone frees nothing, and the shared pointer is valid only while the
            // owning wrapper still holds it.
            return new OpenGl_TextBuilder(NativeInstance, false);
        }
        #endregion
    }
}
