/*
 * Wraps a native GC_MakeArcOfParabola object in GC_Root's ownership-tracking wrapper and inherits
 * IsDone, Status and disposal. On top of that come a typed To, Cast factories that return null for
 * IntPtr.Zero, and a non-owning Clone. Value gives the native pointer to Module1.bvty and converts
 * the result with Module1._ToNET into a Geom_TrimmedCurve.
 */
using System;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;


namespace Occt {
using NativeHandles;
public partial class GC_MakeArcOfParabola : GC_Root {
    /// <summary>
    /// Hides the inherited To with the same null-checked cast for this native type.
    /// </summary>
    public static unsafe new global::GC_MakeArcOfParabola* To(System.IntPtr instancePtr) {
        if (instancePtr == System.IntPtr.Zero) {
            return null;
        }
        return (global::GC_MakeArcOfParabola*) instancePtr.ToPointer();
    }
    /// <summary>
    /// Null for IntPtr.Zero; otherwise ownership follows deleteOnFinalize.
    /// </summary>
    public static new unsafe GC_MakeArcOfParabola Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) {
        GC_MakeArcOfParabola result;
        if (instance == System.IntPtr.Zero) {
            result = null;
        } else {
            result = new GC_MakeArcOfParabola((global::GC_MakeArcOfParabola*) instance.ToPointer(), deleteOnFinalize);
        }
        return result;
    }
    /// <summary>
    /// The one-argument constructor decides ownership here.
    /// </summary>
    public static new unsafe GC_MakeArcOfParabola Cast(System.IntPtr instance) {
        GC_MakeArcOfParabola result;
        if (instance == System.IntPtr.Zero) {
            result = null;
        } else {
            result = new GC_MakeArcOfParabola((global::GC_MakeArcOfParabola*) instance.ToPointer());
        }
        return result;
    }

    /// <summary>
    /// The copy shares the same native object but does not own it.
    /// </summary>
    public override unsafe object Clone() {
        return new GC_MakeArcOfParabola(NativeInstance, false);
    }

    public unsafe Geom_TrimmedCurve Value {
        get {
            // Each read creates a new wrapper; KeepAlive keeps an owned native object from being
            // finalized away during the call.
            Geom_TrimmedCurve result = Module1._ToNET(Module1.bvty(NativeInstance));
            GC.KeepAlive(this);
            return result;
        }
    }
} // end class GC_MakeArcOfParabola
} // end namespace Occt
