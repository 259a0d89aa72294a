/*
 * Wraps a native surface-analysis object behind managed members. Most members either pass the
 * native Transient pointer and the caller's arguments to a Module1 export, or read a value
 * directly from native memory at a fixed byte offset. Results that are geometry objects or boxes
 * are converted back with _ToNET, and managed points are turned into native pointers with _ToCPP
 * before a call. DownCast builds wrappers from raw pointers and prefers a registered subclass
 * wrapper when one accepts the pointer.
 */
using System;
using Occt;
using System.Reflection;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    /// <remarks>
    /// Bounds of Surface <me->mySurface> in U and V parameters are saved in
    /// helper as <me->myBounds> in order to avoid querying surface every time
    /// This may cause bugs if someone changes surface geometry (e.g. cylinder)
    /// To avoid this effect, it is preferred to create helper object each time
    /// anew.
    /// </remarks>
    public unsafe partial class ShapeAnalysis_Surface : Standard_Transient
    {
        public new static Standard_Type type_descriptor
        {
            get
            {
                return Occt.Module1._ToNET(Occt.Module1.caaw());
            }
        }

        public ShapeAnalysis_Surface(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public ShapeAnalysis_Surface(global::ShapeAnalysis_Surface* instance) : base((global::Standard_Transient*)instance)
        {
        }

        /// <summary>
        /// A null pointer yields null. Otherwise each type listed in classTree.subclassMap for this
        /// class is asked in list order, through reflection, to run its public static DownCast with
        /// the pointer boxed as an IntPtr. The first non-null result wins. If no subclass is
        /// registered or every one returns null, a plain ShapeAnalysis_Surface wrapper is built.
        /// </summary>
        public new static ShapeAnalysis_Surface DownCast(global::ShapeAnalysis_Surface* val)
        {
            if (val == null)
            {
                return null;
            }

            Type realType = typeof(ShapeAnalysis_Surface);
            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(realType))
            {
                foreach (Type type in Occt.Standard_Transient.classTree.subclassMap[realType])
                {
                    object res = type.InvokeMember("DownCast", (BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static), null, null, new object[] { new IntPtr(val) });
                    if (res != null)
                    {
                        return (ShapeAnalysis_Surface)res;
                    }
                }
            }
            return new ShapeAnalysis_Surface(val);
        }

        /// <summary>
        /// IntPtr.Zero converts to a null pointer, so this overload also returns null for it.
        /// </summary>
        public new static ShapeAnalysis_Surface DownCast(IntPtr val)
        {
            return ShapeAnalysis_Surface.DownCast((global::ShapeAnalysis_Surface*)val.ToPointer());
        }

        /// <summary>
        /// The four domain bounds go to cafd in the order U1, U2, V1, V2.
        /// </summary>
        public void SetDomain(double U1, double U2, double V1, double V2)
        {
            Occt.Module1.cafd(Transient, U1, U2, V1, V2);
            // Keeps the wrapper reachable until the native call has returned, so it cannot be
            // collected, and its finalizer cannot run, while Transient is still in use.
            GC.KeepAlive(this);
        }

        public Occt.Geom_Surface Surface
        {
            get
            {
                // The field address is computed, not loaded: the pointer handed to _ToNET points
                // into the native object at byte 8, and nothing is read from that location first.
                Geom_Surface __ret = Occt.Module1._ToNET((opencascade.NativeGeomSurface*)((byte*)Transient + 8));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public Occt.GeomAdaptor_Surface Adaptor3d
        {
            get
            {
                GeomAdaptor_Surface __ret = Occt.Module1._ToNET(Occt.Module1.caau(Transient));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public Occt.GeomAdaptor_Surface TrueAdaptor3d
        {
            get
            {
                // Same approach as Surface, but the embedded field is at byte 12.
                GeomAdaptor_Surface __ret = Occt.Module1._ToNET((opencascade.NativeAdaptorSurface*)((byte*)Transient + 12));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public double Gap
        {
            get
            {
                // Read from byte 1568 of the native object without any native call.
                double __ret = *(double*)((byte*)Transient + 1568);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public bool HasSingularities(double preci)
        {
            bool __ret = Occt.Module1.cafc(Transient, preci);
            GC.KeepAlive(this);
            return __ret;
        }

        public int NbSingularities(double preci)
        {
            int __ret = Occt.Module1.cafb(Transient, preci);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Both IsDegenerated overloads call caez and differ only in their arguments: two 2D points
        /// with a tolerance and ratio here, one 3D point with a precision below.
        /// </summary>
        public bool IsDegenerated(Occt.gp_Pnt2d p2d1, Occt.gp_Pnt2d p2d2, double tol, double ratio)
        {
            global::ShapeAnalysis_Surface* __nativeThis = Transient;
            global::gp_Pnt2d* __nativeP2d1 = Occt.Module1._ToCPP(p2d1);
            global::gp_Pnt2d* __nativeP2d2 = Occt.Module1._ToCPP(p2d2);
            bool __ret = Occt.Module1.caez(__nativeThis, __nativeP2d1, __nativeP2d2, tol, ratio);
            GC.KeepAlive(this);
            return __ret;
        }

        public bool IsDegenerated(Occt.gp_Pnt P3d, double preci)
        {
            global::ShapeAnalysis_Surface* __nativeThis = Transient;
            global::gp_Pnt* __nativeP3d = Occt.Module1._ToCPP(P3d);
            bool __ret = Occt.Module1.caez(__nativeThis, __nativeP3d, preci);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// pnt2d always gets a fresh sequence, and its native handle is passed to caex as the
        /// fourth argument. A null points throws NullReferenceException before any native call.
        /// nbrPnt, preci and direct are passed through unchanged.
        /// </summary>
        public bool ProjectDegenerated(int nbrPnt, Occt.TColgp_SequenceOfPnt points, out Occt.TColgp_SequenceOfPnt2d pnt2d, double preci, [MarshalAs(UnmanagedType.I1)] bool direct)
        {
            pnt2d = new TColgp_SequenceOfPnt2d();
            global::ShapeAnalysis_Surface* __nativeThis = Transient;
            TColgp_SequenceOfPnt2d __pinnedpnt2d = pnt2d;
            if (object.ReferenceEquals(__pinnedpnt2d, null))
                throw new NullReferenceException();
            NativeSequenceHandle* __nativepnt2d = __pinnedpnt2d.NativeInstance;
            if (object.ReferenceEquals(points, null))
                throw new NullReferenceException();
            NativePointSequence* __nativepoints = (NativePointSequence*)points.NativeInstance;
            bool __ret = Occt.Module1.caex(__nativeThis, nbrPnt, __nativepoints, __nativepnt2d, preci, direct);
            GC.KeepAlive(this);
            return __ret;
        }

        public bool ProjectDegenerated(Occt.gp_Pnt P3d, double preci, Occt.gp_Pnt2d neighbour, out Occt.gp_Pnt2d result)
        {
            // result is always a new point, and its native pointer is the last argument to caex.
            result = new gp_Pnt2d();
            gp_Pnt2d __pinnedresult = result;
            // A null neighbour is replaced by a default gp_Pnt2d, so caex always receives a
            // non-null neighbour pointer.
            gp_Pnt2d __pinnedneighbour = neighbour ?? new gp_Pnt2d();
            global::ShapeAnalysis_Surface* __nativeThis = Transient;
            global::gp_Pnt2d* __nativeresult = Occt.Module1._ToCPP(__pinnedresult);
            global::gp_Pnt2d* __nativeneighbour = Occt.Module1._ToCPP(__pinnedneighbour);
            global::gp_Pnt* __nativeP3d = Occt.Module1._ToCPP(P3d);
            bool __ret = Occt.Module1.caex(__nativeThis, __nativeP3d, preci, __nativeneighbour, __nativeresult);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Reads four consecutive doubles at offsets 1256, 1264, 1272 and 1280, in the order
        /// ufirst, ulast, vfirst, vlast. No native call is made, so the values are whatever the
        /// native object currently holds.
        /// </summary>
        public void Bounds(out double ufirst, out double ulast, out double vfirst, out double vlast)
        {
            global::ShapeAnalysis_Surface* __nativeThis = Transient;
            ufirst = *(double*)((byte*)__nativeThis + 1256);
            ulast = *(double*)((byte*)__nativeThis + 1264);
            vfirst = *(double*)((byte*)__nativeThis + 1272);
            vlast = *(double*)((byte*)__nativeThis + 1280);
            GC.KeepAlive(this);
        }

        public void ComputeBoundIsos()
        {
            Occt.Module1.caew(Transient);
            GC.KeepAlive(this);
        }

        public bool IsUClosed()
        {
            // The parameterless form passes -1 as the precision, where IsUClosed(double) passes
            // the caller's value.
            bool __ret = Occt.Module1.caet(Transient, -1);
            GC.KeepAlive(this);
            return __ret;
        }

        public bool IsUClosed(double preci)
        {
            bool __ret = Occt.Module1.caet(Transient, preci);
            GC.KeepAlive(this);
            return __ret;
        }

        public bool IsVClosed()
        {
            bool __ret = Occt.Module1.caes(Transient, -1);
            GC.KeepAlive(this);
            return __ret;
        }

        public bool IsVClosed(double preci)
        {
            bool __ret = Occt.Module1.caes(Transient, preci);
            GC.KeepAlive(this);
            return __ret;
        }

        public double UCloseVal
        {
            get
            {
                // UCloseVal is read at byte 1592 and VCloseVal at byte 1600, again without a
                // native call.
                double __ret = *(double*)((byte*)Transient + 1592);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public double VCloseVal
        {
            get
            {
                double __ret = *(double*)((byte*)Transient + 1600);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public Occt.Bnd_Box BoxUF
        {
            get
            {
                // Each of the four boxes comes from its own export (caat, caas, caar, caaq) and is
                // wrapped by _ToNET.
                Bnd_Box __ret = Occt.Module1._ToNET(Occt.Module1.caat(Transient));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public Occt.Bnd_Box BoxUL
        {
            get
            {
                Bnd_Box __ret = Occt.Module1._ToNET(Occt.Module1.caas(Transient));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public Occt.Bnd_Box BoxVF
        {
            get
            {
                Bnd_Box __ret = Occt.Module1._ToNET(Occt.Module1.caar(Transient));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public Occt.Bnd_Box BoxVL
        {
            get
            {
                Bnd_Box __ret = Occt.Module1._ToNET(Occt.Module1.caaq(Transient));
                GC.KeepAlive(this);
                return __ret;
            }
        }

    };

}
