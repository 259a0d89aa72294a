/*
 * Wraps a native GeomFill_PlanFunc for managed code. To turns an address into a typed pointer, the
 * Cast overloads build a wrapper around it, and Clone makes another wrapper from NativeInstance. A
 * zero address gives null from To and from both Cast overloads, never an object around a null
 * pointer.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

#pragma warning disable 1591
namespace Occt {
    public unsafe partial class GeomFill_PlanFunc : math_FunctionWithDerivative
    {

        public static global::GeomFill_PlanFunc* To(System.IntPtr instancePtr)
        {
            if ( instancePtr == System.IntPtr.Zero )
                return null;
            else
                return ( global::GeomFill_PlanFunc*) instancePtr.ToPointer();
        }
        public static GeomFill_PlanFunc Cast( System.IntPtr instance, [MarshalAsAttribute (UnmanagedType.U1)] bool deleteOnFinalize )
        {
            if ( instance != System.IntPtr.Zero )
            {
                return new GeomFill_PlanFunc( (global::GeomFill_PlanFunc*) instance.ToPointer(), deleteOnFinalize );
            }
            else
            {
                return null;
            }
        }

        public static GeomFill_PlanFunc Cast(System.IntPtr instance)
        {
            if ( instance != System.IntPtr.Zero )
            {
                return new GeomFill_PlanFunc( (global::GeomFill_PlanFunc*) instance.ToPointer() );
            }
            else
            {
                return null;
            }
        }

        public override object Clone()
        {
            // The clone is built from NativeInstance, with false in the argument where Cast passes
            // deleteOnFinalize.
            return new GeomFill_PlanFunc ( NativeInstance, false );
        }
    }
}
#pragma warning restore 1591
