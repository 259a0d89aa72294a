/*
 * Adds pointer conversion, wrapping and cloning to the partial GeomFill_FunctionDraft class. Every
 * conversion maps IntPtr.Zero to null instead of building a wrapper.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NativeHandles;
using Occt;
using Object = System.Object;
namespace Occt
{
    using static Module1;
    public partial class GeomFill_FunctionDraft:math_FunctionSetWithDerivatives
    {
        public static unsafe new global::GeomFill_FunctionDraft* ToNative(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::GeomFill_FunctionDraft*)instancePtr.ToPointer();
        }
        public static new unsafe GeomFill_FunctionDraft Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new GeomFill_FunctionDraft((global::GeomFill_FunctionDraft*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// This overload gives no ownership flag and leaves the choice to the one-argument
        /// constructor.
        /// </summary>
        public static new unsafe GeomFill_FunctionDraft Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new GeomFill_FunctionDraft((global::GeomFill_FunctionDraft*)instance.ToPointer());
        }
        /// <summary>
        /// Passes false as the ownership flag, so the clone shares the same native object rather
        /// than copying it.
        /// </summary>
        public override unsafe object Clone() => new GeomFill_FunctionDraft(NativeInstance, false);
    }
}
