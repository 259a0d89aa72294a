/*
 * Gives the same zero-to-null conversions for the Int2S type. Its wrappers derive from
 * NativeObjectDeleter, so that class's DeleteInstance is the release path for them.
 */
using System;
using System.Runtime.InteropServices;
using opencascade;
namespace Occt
{
    public partial class GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox : NativeHandles.NativeObjectDeleter
    {
        /// <summary>
        /// Reinterprets the address only; the returned pointer carries no wrapper, so no finalizer
        /// is tied to it.
        /// </summary>
        public new unsafe static global::GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox*)instancePtr.ToPointer();
        }
        /// <summary>
        /// The flag passes through unchanged to the constructor, as a one-byte bool when marshaled;
        /// a zero instance returns null and the flag is ignored.
        /// </summary>
        public new unsafe static GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox result;
            if (instance == IntPtr.Zero)
                result = null;
            else
                result = new GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox((global::GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox*)instance.ToPointer(), deleteOnFinalize);

            return result;
        }
        /// <summary>
        /// Flagless overload: ownership is left to the default of the single-argument constructor.
        /// </summary>
        public new unsafe static GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox Cast(IntPtr instance)
        {
            GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox result;
            if (instance == IntPtr.Zero)
                result = null;
            else
                result = new GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox((global::GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox*)instance.ToPointer());

            return result;
        }
        /// <summary>
        /// The clone wraps the same native pointer, so disposing this wrapper leaves the clone
        /// dangling. The clone does not own it.
        /// </summary>
        public override unsafe object Clone() { return new GeomInt_TheInt2SOfThePrmPrmSvSurfacesOfWLApprox(NativeInstance, false); }
    }
}
