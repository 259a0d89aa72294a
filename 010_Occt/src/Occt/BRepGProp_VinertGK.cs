/*
 * Wraps a native object, as a subclass of GProp_GProps, whose Perform overloads all forward to
 * Module1.btnv and return the double it gives back. The overloads form a grid: a face alone, or
 * with a domain, a plane, a point, a domain and plane, or a domain and point. Each of these six
 * takes the tolerance, theCGFlag and theIFlag as optional trailing arguments in that order. Any
 * omitted trailing argument is filled in here, 0.001 for the tolerance and false for each flag, so
 * a shorter overload makes the same native call as the full one with those values. ErrorReached
 * reads straight from native memory instead of calling Module1.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public partial class BRepGProp_VinertGK : GProp_GProps
    {
        /// <summary>
        /// Reinterprets the address as a typed native pointer with no wrapper and no ownership;
        /// IntPtr.Zero gives a null pointer.
        /// </summary>
        public static unsafe global::BRepGProp_VinertGK* To(global::System.IntPtr instancePtr)
        { return instancePtr == global::System.IntPtr.Zero ? null : (global::BRepGProp_VinertGK*)instancePtr.ToPointer(); }

        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise wraps the existing native object, passing
        /// deleteOnFinalize unchanged to the constructor.
        /// </summary>
        public static unsafe global::Occt.BRepGProp_VinertGK Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        { return instance == global::System.IntPtr.Zero ? null : new global::Occt.BRepGProp_VinertGK((global::BRepGProp_VinertGK*)instance.ToPointer(), deleteOnFinalize); }

        /// <summary>
        /// Same null rule, but uses the constructor without an ownership flag, whose default then
        /// governs the native object's lifetime.
        /// </summary>
        public static unsafe global::Occt.BRepGProp_VinertGK Cast(global::System.IntPtr instance)
        { return instance == global::System.IntPtr.Zero ? null : new global::Occt.BRepGProp_VinertGK((global::BRepGProp_VinertGK*)instance.ToPointer()); }

        /// <summary>
        /// Shares the native object rather than copying it, passing false where Cast passes
        /// deleteOnFinalize; any native state changed through either wrapper shows through both.
        /// </summary>
        public override unsafe object Clone()
        { return new global::Occt.BRepGProp_VinertGK(NativeInstance, false); }

        /// <summary>
        /// Face, domain and plane with nothing else: both theSurface and theDomain must be
        /// non-null. The pointers are built first with null-tolerant expressions so that step
        /// cannot throw, then the checks raise NullReferenceException before the native call.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.BRepGProp_Domain theDomain, global::Occt.gp_Pln thePlane)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::BRepGProp_Domain* __nativeTheDomainReference = (global::BRepGProp_Domain*)(theDomain is null? default : theDomain.NativeInstance);
            global::gp_Pln* __nativeThePlaneReference = global::Occt.Module1._ToCPP(thePlane);
            double __ret;
            // theDomain is checked before theSurface, so with both null the throw comes from this
            // check; the exception type is the same either way.
            if (object.ReferenceEquals(theDomain, null))
            {
                throw new global::System.NullReferenceException();
            }

            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            // Supplies the defaults, 0.001 for the tolerance and false for both flags; for example
            // Perform(face, domain, plane) makes exactly the native call that Perform(face,
            // domain, plane, 0.001, false, false) makes.
            __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeTheDomainReference, __nativeThePlaneReference, 0.001, false, false);
            // Kept after btnv so this wrapper stays reachable and cannot be collected while the
            // native call uses its pointer; every Perform overload here and ErrorReached do the
            // same.
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Same as the overload above, but the caller's theTolerance replaces 0.001; both flags are
        /// still false.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.BRepGProp_Domain theDomain, global::Occt.gp_Pln thePlane, double theTolerance)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::BRepGProp_Domain* __nativeTheDomainReference = (global::BRepGProp_Domain*)(theDomain is null? default : theDomain.NativeInstance);
            global::gp_Pln* __nativeThePlaneReference = global::Occt.Module1._ToCPP(thePlane);
            double __ret;
            if (object.ReferenceEquals(theDomain, null))
            {
                throw new global::System.NullReferenceException();
            }

            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeTheDomainReference, __nativeThePlaneReference, theTolerance, false, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Adds theCGFlag, which is passed through as given while theIFlag stays false.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.BRepGProp_Domain theDomain, global::Occt.gp_Pln thePlane, double theTolerance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theCGFlag)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::BRepGProp_Domain* __nativeTheDomainReference = (global::BRepGProp_Domain*)(theDomain is null? default : theDomain.NativeInstance);
            global::gp_Pln* __nativeThePlaneReference = global::Occt.Module1._ToCPP(thePlane);
            double __ret;
            if (object.ReferenceEquals(theDomain, null))
            {
                throw new global::System.NullReferenceException();
            }

            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeTheDomainReference, __nativeThePlaneReference, theTolerance, theCGFlag, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Full form for face, domain and plane: every value reaches btnv as given, with the same
        /// null checks in the same order as the shorter forms.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.BRepGProp_Domain theDomain, global::Occt.gp_Pln thePlane, double theTolerance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theCGFlag, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theIFlag)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::BRepGProp_Domain* __nativeTheDomainReference = (global::BRepGProp_Domain*)(theDomain is null? default : theDomain.NativeInstance);
            global::gp_Pln* __nativeThePlaneReference = global::Occt.Module1._ToCPP(thePlane);
            double __ret;
            if (object.ReferenceEquals(theDomain, null))
            {
                throw new global::System.NullReferenceException();
            }

            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeTheDomainReference, __nativeThePlaneReference, theTolerance, theCGFlag, theIFlag);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Plane without a domain: only theSurface is checked, since no domain pointer is passed,
        /// and btnv is called through its overload without a domain argument.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.gp_Pln thePlane)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::gp_Pln* __nativeThePlaneReference = global::Occt.Module1._ToCPP(thePlane);
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            // Defaults as in the domain overloads: tolerance 0.001, both flags false.
            double __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeThePlaneReference, 0.001, false, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Caller's tolerance replaces 0.001; both flags stay false.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.gp_Pln thePlane, double theTolerance)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::gp_Pln* __nativeThePlaneReference = global::Occt.Module1._ToCPP(thePlane);
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            double __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeThePlaneReference, theTolerance, false, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Caller's tolerance and theCGFlag pass through while theIFlag stays false.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.gp_Pln thePlane, double theTolerance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theCGFlag)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::gp_Pln* __nativeThePlaneReference = global::Occt.Module1._ToCPP(thePlane);
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            // For example Perform(face, plane, 0.01, true) reaches btnv as face, plane, 0.01,
            // true, false.
            double __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeThePlaneReference, theTolerance, theCGFlag, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Full plane form without a domain; all values pass through unchanged.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.gp_Pln thePlane, double theTolerance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theCGFlag, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theIFlag)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::gp_Pln* __nativeThePlaneReference = global::Occt.Module1._ToCPP(thePlane);
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            double __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeThePlaneReference, theTolerance, theCGFlag, theIFlag);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Point counterpart of the domain-and-plane overloads: thePoint goes through
        /// Module1._ToCPP in place of the plane, with the same checks in the same order.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.BRepGProp_Domain theDomain, global::Occt.gp_Pnt thePoint)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::BRepGProp_Domain* __nativeTheDomainReference = (global::BRepGProp_Domain*)(theDomain is null? default : theDomain.NativeInstance);
            global::gp_Pnt* __nativeThePointReference = global::Occt.Module1._ToCPP(thePoint);
            double __ret;
            if (object.ReferenceEquals(theDomain, null))
            {
                throw new global::System.NullReferenceException();
            }

            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            // Same defaults as the plane variant: 0.001, then false and false.
            __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeTheDomainReference, __nativeThePointReference, 0.001, false, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Caller's tolerance replaces 0.001; both flags stay false.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.BRepGProp_Domain theDomain, global::Occt.gp_Pnt thePoint, double theTolerance)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::BRepGProp_Domain* __nativeTheDomainReference = (global::BRepGProp_Domain*)(theDomain is null? default : theDomain.NativeInstance);
            global::gp_Pnt* __nativeThePointReference = global::Occt.Module1._ToCPP(thePoint);
            double __ret;
            if (object.ReferenceEquals(theDomain, null))
            {
                throw new global::System.NullReferenceException();
            }

            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeTheDomainReference, __nativeThePointReference, theTolerance, false, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// theCGFlag is passed through and theIFlag is fixed at false.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.BRepGProp_Domain theDomain, global::Occt.gp_Pnt thePoint, double theTolerance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theCGFlag)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::BRepGProp_Domain* __nativeTheDomainReference = (global::BRepGProp_Domain*)(theDomain is null? default : theDomain.NativeInstance);
            global::gp_Pnt* __nativeThePointReference = global::Occt.Module1._ToCPP(thePoint);
            double __ret;
            if (object.ReferenceEquals(theDomain, null))
            {
                throw new global::System.NullReferenceException();
            }

            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeTheDomainReference, __nativeThePointReference, theTolerance, theCGFlag, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Full point form with a domain; every value passes through unchanged.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.BRepGProp_Domain theDomain, global::Occt.gp_Pnt thePoint, double theTolerance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theCGFlag, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theIFlag)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::BRepGProp_Domain* __nativeTheDomainReference = (global::BRepGProp_Domain*)(theDomain is null? default : theDomain.NativeInstance);
            global::gp_Pnt* __nativeThePointReference = global::Occt.Module1._ToCPP(thePoint);
            double __ret;
            if (object.ReferenceEquals(theDomain, null))
            {
                throw new global::System.NullReferenceException();
            }

            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeTheDomainReference, __nativeThePointReference, theTolerance, theCGFlag, theIFlag);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Face and domain only. theDomain is checked before any pointer is built, and its
        /// NativeInstance is then read directly, relying on that check having excluded null.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.BRepGProp_Domain theDomain)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            if (object.ReferenceEquals(theDomain, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::BRepGProp_Domain* __nativeTheDomainReference = (global::BRepGProp_Domain*)theDomain.NativeInstance;
            double __ret;
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            // Defaults 0.001, false and false go to the btnv overload that takes neither a plane
            // nor a point.
            __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeTheDomainReference, 0.001, false, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Caller's tolerance replaces 0.001; both flags stay false.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.BRepGProp_Domain theDomain, double theTolerance)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            if (object.ReferenceEquals(theDomain, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::BRepGProp_Domain* __nativeTheDomainReference = (global::BRepGProp_Domain*)theDomain.NativeInstance;
            double __ret;
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeTheDomainReference, theTolerance, false, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Caller's tolerance and theCGFlag pass through, with theIFlag false.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.BRepGProp_Domain theDomain, double theTolerance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theCGFlag)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            if (object.ReferenceEquals(theDomain, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::BRepGProp_Domain* __nativeTheDomainReference = (global::BRepGProp_Domain*)theDomain.NativeInstance;
            double __ret;
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeTheDomainReference, theTolerance, theCGFlag, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Full face-and-domain form; all values pass through unchanged.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.BRepGProp_Domain theDomain, double theTolerance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theCGFlag, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theIFlag)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            if (object.ReferenceEquals(theDomain, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::BRepGProp_Domain* __nativeTheDomainReference = (global::BRepGProp_Domain*)theDomain.NativeInstance;
            double __ret;
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeTheDomainReference, theTolerance, theCGFlag, theIFlag);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Point without a domain: only theSurface is checked, and thePoint is converted with
        /// _ToCPP.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.gp_Pnt thePoint)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::gp_Pnt* __nativeThePointReference = global::Occt.Module1._ToCPP(thePoint);
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            // Defaults 0.001, false and false, as in the other point overloads.
            double __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeThePointReference, 0.001, false, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Caller's tolerance replaces 0.001; both flags stay false.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.gp_Pnt thePoint, double theTolerance)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::gp_Pnt* __nativeThePointReference = global::Occt.Module1._ToCPP(thePoint);
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            double __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeThePointReference, theTolerance, false, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// theCGFlag passes through; theIFlag is false.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.gp_Pnt thePoint, double theTolerance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theCGFlag)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::gp_Pnt* __nativeThePointReference = global::Occt.Module1._ToCPP(thePoint);
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            double __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeThePointReference, theTolerance, theCGFlag, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Full point form without a domain; all values pass through unchanged.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, global::Occt.gp_Pnt thePoint, double theTolerance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theCGFlag, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theIFlag)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)(theSurface is null? default : theSurface.NativeInstance);
            global::gp_Pnt* __nativeThePointReference = global::Occt.Module1._ToCPP(thePoint);
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            double __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, __nativeThePointReference, theTolerance, theCGFlag, theIFlag);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Face alone: theSurface is checked first and then dereferenced directly, so the check has
        /// to stay before that read.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)theSurface.NativeInstance;
            // Only the face pointer and the defaults reach btnv: 0.001 for the tolerance and false
            // for both flags.
            double __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, 0.001, false, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Caller's tolerance with both flags false; Perform(face, 0.001) therefore matches
        /// Perform(face).
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, double theTolerance)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)theSurface.NativeInstance;
            double __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, theTolerance, false, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Caller's tolerance and theCGFlag pass through; theIFlag is false.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, double theTolerance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theCGFlag)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)theSurface.NativeInstance;
            double __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, theTolerance, theCGFlag, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Full face-only form; all three trailing values pass through unchanged.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face theSurface, double theTolerance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theCGFlag, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool theIFlag)
        {
            global::BRepGProp_VinertGK* __nativeInstanceReference = NativeInstance;
            if (object.ReferenceEquals(theSurface, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::BRepGProp_Face* __nativeTheSurfaceReference = (global::BRepGProp_Face*)theSurface.NativeInstance;
            double __ret = global::Occt.Module1.btnv(__nativeInstanceReference, __nativeTheSurfaceReference, theTolerance, theCGFlag, theIFlag);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Unlike the other members, this does not call Module1; it reads the value from the native
        /// object's memory on each access, so it shows whatever is stored there at that moment.
        /// </summary>
        public unsafe double ErrorReached
        {
            get
            {
                // Reads eight bytes at byte offset 128 from the start of the native object as a
                // double, so it depends on the native layout holding this value at exactly that
                // offset; with a different layout it would return whatever bytes lie there.
                double __ret = *(double*)((byte*)NativeInstance + 128);
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
