/*
 * Converts raw pointers to and from the managed GeomInt_ThePrmPrmSvSurfacesOfWLApprox wrapper. To
 * gives the typed pointer, Cast builds a wrapper around it, and Clone makes a second wrapper over
 * the same native object.
 */
namespace Occt
{
    using System;

    public partial class GeomInt_ThePrmPrmSvSurfacesOfWLApprox : ApproxInt_SvSurfaces
    {
        public static unsafe global::GeomInt_ThePrmPrmSvSurfacesOfWLApprox* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::GeomInt_ThePrmPrmSvSurfacesOfWLApprox*) instancePtr.ToPointer();
        }

        /// <summary>
        /// IntPtr.Zero gives null instead of a wrapper; any other value gets a new wrapper built
        /// with the given ownership flag.
        /// </summary>
        public static unsafe GeomInt_ThePrmPrmSvSurfacesOfWLApprox Cast(IntPtr instance, bool deleteOnFinalize)
        {
            GeomInt_ThePrmPrmSvSurfacesOfWLApprox instance2;
            if (instance == IntPtr.Zero)
            {
                instance2 = null;
            }
            else
            {
                instance2 = new GeomInt_ThePrmPrmSvSurfacesOfWLApprox((global::GeomInt_ThePrmPrmSvSurfacesOfWLApprox*) instance.ToPointer(), deleteOnFinalize);
            }
            return instance2;
        }

        /// <summary>
        /// Same as the two-argument form, but uses the constructor that takes no ownership flag.
        /// </summary>
        public static unsafe GeomInt_ThePrmPrmSvSurfacesOfWLApprox Cast(IntPtr instance)
        {
            GeomInt_ThePrmPrmSvSurfacesOfWLApprox instance2;
            if (instance == IntPtr.Zero)
            {
                instance2 = null;
            }
            else
            {
                instance2 = new GeomInt_ThePrmPrmSvSurfacesOfWLApprox((global::GeomInt_ThePrmPrmSvSurfacesOfWLApprox*) instance.ToPointer());
            }
            return instance2;
        }

        /// <summary>
        /// Shares the native object rather than copying it, passing false for ownership.
        /// </summary>
        public override unsafe object Clone()
        {
            return new GeomInt_ThePrmPrmSvSurfacesOfWLApprox(this.NativeInstance, false);
        }
    }
}
