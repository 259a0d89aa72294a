/*
 * Turns raw IntPtr values into either a typed native pointer or a managed wrapper for this surface
 * type. A zero IntPtr always yields null instead of a wrapper around nothing.
 */
using System;
using System.Runtime.InteropServices;
using opencascade;
namespace Occt
{
    public partial class GeomInt_TheImpPrmSvSurfacesOfWLApprox : ApproxInt_SvSurfaces
    {
        /// <summary>
        /// Only reinterprets the address; no wrapper is created, so nothing here takes
        /// responsibility for the native object.
        /// </summary>
        public new unsafe static global::GeomInt_TheImpPrmSvSurfacesOfWLApprox* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::GeomInt_TheImpPrmSvSurfacesOfWLApprox*)instancePtr.ToPointer();
        }
        /// <summary>
        /// deleteOnFinalize goes unchanged to the wrapper constructor; MarshalAs U1 marshals the
        /// bool as a single byte.
        /// </summary>
        public new unsafe static GeomInt_TheImpPrmSvSurfacesOfWLApprox Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            GeomInt_TheImpPrmSvSurfacesOfWLApprox result;
            if (instance == IntPtr.Zero)
                result = null;
            else
                result = new GeomInt_TheImpPrmSvSurfacesOfWLApprox((global::GeomInt_TheImpPrmSvSurfacesOfWLApprox*)instance.ToPointer(), deleteOnFinalize);

            return result;
        }
        /// <summary>
        /// Uses the constructor without a flag, so the wrapper gets whatever ownership that
        /// constructor sets by default.
        /// </summary>
        public new unsafe static GeomInt_TheImpPrmSvSurfacesOfWLApprox Cast(IntPtr instance)
        {
            GeomInt_TheImpPrmSvSurfacesOfWLApprox result;
            if (instance == IntPtr.Zero)
                result = null;
            else
                result = new GeomInt_TheImpPrmSvSurfacesOfWLApprox((global::GeomInt_TheImpPrmSvSurfacesOfWLApprox*)instance.ToPointer());

            return result;
        }
        /// <summary>
        /// The copy shares the same native pointer rather than duplicating the native object.
        /// The clone does not own it.
        /// </summary>
        public override unsafe object Clone() { return new GeomInt_TheImpPrmSvSurfacesOfWLApprox(NativeInstance, false); }
    }
}
