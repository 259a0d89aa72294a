/*
 * Adds the same conversion helpers to two managed polygon wrappers: IntPatch_Polygo, which derives
 * from Intf_Polygon2d, and IntPatch_PolyArc, which derives from IntPatch_Polygo. Each To maps a
 * raw handle to that class's native pointer type, with zero giving null. Each Cast overload
 * returns null for zero or otherwise wraps the pointer in a new instance of its own class.
 * IntPatch_PolyArc also overrides Clone, building a second instance on the same native pointer.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Occt
{
    using System;

    public partial class IntPatch_Polygo : Intf_Polygon2d
    {
        /// <summary>
        /// Hides the inherited To so the result is typed as the native IntPatch_Polygo pointer.
        /// </summary>
        static public unsafe new global::IntPatch_Polygo* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::IntPatch_Polygo*)instancePtr.ToPointer();
            }
        }
        /// <summary>
        /// A zero handle returns null. Otherwise deleteOnFinalize is forwarded to the new instance.
        /// </summary>
        static public unsafe IntPatch_Polygo Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new IntPatch_Polygo((global::IntPatch_Polygo*)instance.ToPointer(), deleteOnFinalize);
            }
        }
        static public unsafe IntPatch_Polygo Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new IntPatch_Polygo((global::IntPatch_Polygo*)instance.ToPointer());
            }
        }
    }
    public partial class IntPatch_PolyArc : IntPatch_Polygo
    {
        /// <summary>
        /// Hides IntPatch_Polygo.To so a handle converts to the native IntPatch_PolyArc pointer
        /// type instead.
        /// </summary>
        static public unsafe new global::IntPatch_PolyArc* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::IntPatch_PolyArc*)instancePtr.ToPointer();
            }
        }
        /// <summary>
        /// Returns an IntPatch_PolyArc, not an IntPatch_Polygo, so callers keep the derived type.
        /// Zero gives null.
        /// </summary>
        static public unsafe IntPatch_PolyArc Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new IntPatch_PolyArc((global::IntPatch_PolyArc*)instance.ToPointer(), deleteOnFinalize);
            }
        }
        static public unsafe IntPatch_PolyArc Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new IntPatch_PolyArc((global::IntPatch_PolyArc*)instance.ToPointer());
            }
        }
        public override unsafe object Clone()
        {
            // Shares the same native pointer and passes false in the position that Cast fills with
            // deleteOnFinalize.
            IntPatch_PolyArc o = new IntPatch_PolyArc(NativeInstance, false);
            return o;
        }
    }
}
