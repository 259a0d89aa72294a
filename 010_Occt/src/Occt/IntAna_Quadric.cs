using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Microsoft.Win32.SafeHandles;
using NativeHandles;

namespace Occt
{
    public partial class IntAna_Quadric : QuadricNativeDeletable
    {
        /// <summary>
        /// Converts a raw address to a typed native pointer without taking ownership; a zero
        /// address maps to a null pointer.
        /// </summary>
        public static new unsafe global::IntAna_Quadric* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::IntAna_Quadric*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Wraps an existing native quadric; deleteOnFinalize decides whether this wrapper frees it
        /// on disposal, so pass false for memory owned elsewhere.
        /// </summary>
        public static new unsafe IntAna_Quadric Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] Boolean deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new IntAna_Quadric((global::IntAna_Quadric*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Wraps the pointer with the single-argument base constructor; zero yields null rather
        /// than a wrapper around a null pointer.
        /// </summary>
        public static new unsafe IntAna_Quadric Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new IntAna_Quadric((global::IntAna_Quadric*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the same native pointer rather than copying the quadric, without owning
        /// it.
        /// </summary>
        public override unsafe Object Clone() { return new IntAna_Quadric(NativeInstance, false); }

        ///功能：
        ///
        ///    Sets a cylinder as the geometry of the quadric.

        ///Arguments:
        /// Cyl: IN, gp_Cylinder
        ///         Cylinder 


        public unsafe void SetQuadric(gp_Cylinder Cyl)
        {
            // The native pointer is read before conversion so that GC.KeepAlive below keeps this
            // wrapper reachable until the native call returns.
            global::IntAna_Quadric* __nativeInstance = NativeInstance;
            global::gp_Cylinder* __nativeCylCopy = Module1._ToCPP(Cyl);
            Module1.bybj(__nativeInstance, __nativeCylCopy);
            // Without this the wrapper could be finalized during the native call and the quadric
            // freed while in use.
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Sets a cone as the geometry of the quadric.

        ///Arguments:
        /// Con: IN, gp_Cone
        ///         Cone 


        public unsafe void SetQuadric(gp_Cone Con)
        {
            global::IntAna_Quadric* __nativeInstance = NativeInstance;
            global::gp_Cone* __nativeConCopy = Module1._ToCPP(Con);
            Module1.bybj(__nativeInstance, __nativeConCopy);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Sets a sphere as the geometry of the quadric.

        ///Arguments:
        /// Sph: IN, gp_Sphere
        ///         Sphere 


        public unsafe void SetQuadric(gp_Sphere Sph)
        {
            global::IntAna_Quadric* __nativeInstance = NativeInstance;
            global::gp_Sphere* __nativeSphCopy = Module1._ToCPP(Sph);
            Module1.bybj(__nativeInstance, __nativeSphCopy);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Sets a plane as the geometry of the quadric.

        ///Arguments:
        /// P: IN, gp_Pln
        ///         Plane 


        public unsafe void SetQuadric(gp_Pln P)
        {
            global::IntAna_Quadric* __nativeInstance = NativeInstance;
            global::gp_Pln* __nativeP = Module1._ToCPP(P);
            Module1.bybj(__nativeInstance, __nativeP);
            GC.KeepAlive(this);
        }

        ///功能：
        ///
        ///    Returns the points which define the boundaries of a conic in the intersection between this quadric and another one.
        ///    That is the degenerated edges of this quadric which must be known to compute the intersection.
        ///    The partner conic is usually an circle.
        ///    This circle must neither be the equator of the sphere not the section plane between a cone and cylinder.

        //Return after call: IntAna_ListOfPnt


        public unsafe IntAna_ListOfPnt SpecialPoints
        {
            get
            {
                // Reads the point list in place at byte offset 80 of the native quadric; the
                // returned wrapper borrows that memory and is only valid while this quadric is
                // alive.
                IntAna_ListOfPnt ret = new IntAna_ListOfPnt((NativePntList*)(((Byte*)NativeInstance) + 80), false);
                GC.KeepAlive(this);
                return ret;
            }
        }
    }
}
