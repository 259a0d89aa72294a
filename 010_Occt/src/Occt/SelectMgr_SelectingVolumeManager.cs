using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public partial class SelectMgr_SelectingVolumeManager : SelectBasics_SelectingVolumeManager
    {
        /// <summary>
        /// Returns null for a zero handle so callers can test the result instead of dereferencing
        /// address zero.
        /// </summary>
        public static unsafe new global::SelectMgr_SelectingVolumeManager* To(IntPtr instancePtr)
        {
            if (IntPtr.Zero == instancePtr)
                return null;
            return (global::SelectMgr_SelectingVolumeManager*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero handle yields null rather than a wrapper; otherwise deleteOnFinalize decides
        /// whether disposing the wrapper frees the native object.
        /// </summary>
        public static unsafe new SelectMgr_SelectingVolumeManager Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (IntPtr.Zero != instance) ? new SelectMgr_SelectingVolumeManager((global::SelectMgr_SelectingVolumeManager*)instance.ToPointer(), deleteOnFinalize) : null;
        }

        /// <summary>
        /// Uses the single-argument constructor, so ownership follows that constructor's default
        /// rather than a caller's choice.
        /// </summary>
        public static unsafe new SelectMgr_SelectingVolumeManager Cast(IntPtr instance)
        {
            return (IntPtr.Zero != instance) ? new SelectMgr_SelectingVolumeManager((global::SelectMgr_SelectingVolumeManager*)instance.ToPointer()) : null;
        }

        /// <summary>
        /// The clone wraps the same native instance and copies no native data, so both wrappers see
        /// every change made through either.
        /// </summary>
        public override unsafe object Clone()
        {
            return new SelectMgr_SelectingVolumeManager(NativeInstance, false);
        }

        /// <summary>
        /// Initialize selecting volume for point selection.
        /// @param thePoint [in] the point coordinates
        /// </summary>
        public unsafe void InitPointSelectingVolume(gp_Pnt2d thePoint)
        {

            // The point is converted to its native form inline, just before the native call uses
            // it.
            Module1.bzwg(NativeInstance, Module1._ToCPP(thePoint));
            // Keeps this wrapper reachable until the native call returns, so finalization cannot
            // free the native instance mid-call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Initialize selecting volume for box selection.
        /// @param theMinPt [in] the 2d minimum corner of rectangular selecting area.
        /// @param theMaxPt [in] the 2d maximum corner of rectangular selecting area.
        /// </summary>
        public unsafe void InitBoxSelectingVolume(gp_Pnt2d theMinPt, gp_Pnt2d theMaxPt)
        {
            global::gp_Pnt2d* theMinPt_edef_1;
            global::gp_Pnt2d* theMaxPt_edef_2;
            // Both corners are converted before the call; the maximum corner is converted first,
            // which matters only if conversion has side effects.
            theMaxPt_edef_2 = Module1._ToCPP(theMaxPt);
            theMinPt_edef_1 = Module1._ToCPP(theMinPt);
            Module1.bzwf(NativeInstance, theMinPt_edef_1, theMaxPt_edef_2);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Initialize selecting volume for polyline selection.
        /// Polyline is considered as closed.
        /// @param thePoints [in] the polyline definition
        /// </summary>
        public unsafe void InitPolylineSelectingVolume(TColgp_Array1OfPnt2d thePoints)
        {
            // A null array is rejected here, before its native instance is read.
            if ((object)thePoints == null)
                throw new NullReferenceException();
            NativeArray1Header* theNativeInstance_edef_2;
            theNativeInstance_edef_2 = thePoints.NativeInstance;
            Module1.bzwe(NativeInstance, theNativeInstance_edef_2);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Initialize selecting volume for axis selection. If the axis is not infinite
        /// it is considered as a segment.
        /// @theAxis [in] the selecting axis.
        /// </summary>
        public unsafe void InitAxisSelectingVolume(gp_Ax1 theAxis)
        {
            global::gp_Ax1* theAxis_edef_1;
            theAxis_edef_1 = Module1._ToCPP(theAxis);
            Module1.bzwd(NativeInstance, theAxis_edef_1);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Build coordinates of selecting volume across viewing axis. Normalize view is used.
        /// </summary>
        public unsafe void BuildSelectingVolume()
        {
            Module1.bzwb(NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns active selecting intersector.
        /// </summary>
        public unsafe SelectMgr_BaseIntersector ActiveVolume
        {
            get
            {
                // The intersector handle is read at a fixed byte offset inside the native object,
                // so the native layout must match that offset.
                var ret = Module1._ToNET((opencascade.NativeBaseIntersectorHandle*)((byte*)NativeInstance + 4));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns active camera definition.
        /// </summary>
        public unsafe Graphic3d_Camera Camera
        {
            get
            {
                var ret = Module1._ToNET(Module1.bpyl(NativeInstance));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Setup viewport.
        /// </summary>
        public unsafe void SetViewport(Double theX, Double theY, Double theWidth, Double theHeight)
        {
            Module1.bzvz(NativeInstance, theX, theY, theWidth, theHeight);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Setup tolerance for selection by point or small rectangle around mouse position.
        /// The shape being selected will be detected only if
        /// the distance between corresponding pixel and mouse position does not exceed the given value.
        /// The value is in pixels.
        /// </summary>
        public unsafe void SetPixelTolerance(Int32 theTolerance)
        {
            Module1.bzvy(NativeInstance, theTolerance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Setup window dimensions to convert window coordinates to view space.
        /// </summary>
        public unsafe void SetWindowSize(Int32 theWidth, Int32 theHeight)
        {
            Module1.bzvx(NativeInstance, theWidth, theHeight);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns lists of viewer clipping planes.
        /// </summary>
        public unsafe Graphic3d_SequenceOfHClipPlane ViewClipping
        {
            get
            {
                // View clipping planes are read at a fixed offset of 8 bytes into the native
                // object; a change in native layout breaks this read.
                var ret = Module1._ToNET((opencascade.NativeClipPlaneSeq*)((byte*)NativeInstance + 8));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns list of objects clipping planes.
        /// </summary>
        public unsafe Graphic3d_SequenceOfHClipPlane ObjectClipping
        {
            get
            {
                // Object clipping planes sit at offset 12, next to the view planes at 8.
                var ret = Module1._ToNET((opencascade.NativeClipPlaneSeq*)((byte*)NativeInstance + 12));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Copies definition of the view volume clipping planes from the given
        /// selecting volume manager.
        /// @param theOther [in] the manager that contains interested view volume clippings.
        /// </summary>
        public unsafe void SetViewClipping(SelectMgr_SelectingVolumeManager theOther)
        {
            // Rejects a null source before its native pointer is read.
            if ((object)theOther == null)
                throw new NullReferenceException();
            global::SelectMgr_SelectingVolumeManager* theNativeInstance_edef_1;
            theNativeInstance_edef_1 = theOther.NativeInstance;
            Module1.bzvw(NativeInstance, theNativeInstance_edef_1);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns view clip ranges
        /// </summary>
        public unsafe SelectMgr_ViewClipRange ViewClipRanges
        {
            get
            {
                // The returned range wraps memory inside this manager, so it is valid only while
                // this manager's native instance lives.
                var ret = new SelectMgr_ViewClipRange((global::SelectMgr_ViewClipRange*)((byte*)NativeInstance + 16), false);
                GC.KeepAlive(this);
                return ret;
            }
        }
    }
}
