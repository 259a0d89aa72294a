/*
 * Drives a native fillet builder for the edges of a shape. Callers register edges with Add, which
 * accepts a constant radius, two radii, or an array of parameter and radius pairs. Contours are
 * then addressed by the index IC to change or query radii. After the build, counts, faulty
 * contours and vertices, stripe status and new faces are read back. Each member takes the native
 * instance, rejects null shape or array arguments with NullReferenceException, calls one native
 * entry point, and keeps the wrapper alive until that call returns. Managed enums cross the
 * boundary by numeric cast.
 */
namespace Occt
{
    using Occt;
    
    
    /// <summary>
    /// <para>&lt;p&gt;  
    /// A framework to build fillets on the edges of a shape.&lt;/p&gt;
    /// </para>
    /// </summary>
    public partial class BRepFilletAPI_MakeFillet : BRepFilletAPI_LocalOperation
    {

        /// <summary>
        /// Reinterprets a non-zero IntPtr as a BRepFilletAPI_MakeFillet pointer. IntPtr.Zero gives
        /// null.
        /// </summary>
        public new static unsafe global::BRepFilletAPI_MakeFillet* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepFilletAPI_MakeFillet*)(instancePtr.ToPointer()));
        }

        /// <summary>
        /// The two Cast overloads differ only in whether deleteOnFinalize is forwarded. Both return
        /// null for IntPtr.Zero.
        /// </summary>
        public static unsafe BRepFilletAPI_MakeFillet Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepFilletAPI_MakeFillet ret;
            if ((instance == System.IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                ret = new BRepFilletAPI_MakeFillet(((global::BRepFilletAPI_MakeFillet*)(instance.ToPointer())), deleteOnFinalize);
            }
            return ret;
        }

        public new static unsafe BRepFilletAPI_MakeFillet Cast(System.IntPtr instance)
        {
            BRepFilletAPI_MakeFillet ret;
            if ((instance == System.IntPtr.Zero))
            {
                ret = null;
            }
            else
            {
                ret = new BRepFilletAPI_MakeFillet(((global::BRepFilletAPI_MakeFillet*)(instance.ToPointer())));
            }
            return ret;
        }

        /// <summary>
        /// The clone wraps the same native builder with the flag Cast calls deleteOnFinalize set to
        /// false. Changes made through either wrapper act on one native object.
        /// </summary>
        public override unsafe object Clone()
        {
            object ret;
            ret = new global::Occt.BRepFilletAPI_MakeFillet(this.NativeInstance, false);
            return ret;
        }

        /// <summary>
        /// The six tolerances are forwarded in the given order with no range checks on the managed
        /// side.
        /// </summary>
        public unsafe void SetParams(double Tang, double Tesp, double T2d, double TApp3d, double TolApp2d, double Fleche)
        {
            Module1.btaw((this.NativeInstance), Tang, Tesp, T2d, TApp3d, TolApp2d, Fleche);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// The managed GeomAbs_Shape is cast by number to the native enum, so the two enums must
        /// keep matching values.
        /// </summary>
        public unsafe void SetContinuity(global::Occt.GeomAbs_Shape InternalContinuity, double AngularTolerance)
        {
            Module1.btav((this.NativeInstance), ((global::GeomAbs_Shape)(InternalContinuity)), AngularTolerance);
            System.GC.KeepAlive(this);
        }

        public unsafe void Add(Occt.TColgp_Array1OfPnt2d UandR, Occt.TopoDS_Edge E)
        {
            global::BRepFilletAPI_MakeFillet* instance0 = this.NativeInstance;
            // The edge is checked before the array. If both are null, the exception comes from
            // this check. The native call still receives the array first and the edge second.
            if ((E == null))
            {
                throw new System.NullReferenceException();
            }
            global::TopoDS_Edge* arg0 = E.NativeInstance;
            global::NativeArray1Header* arg1;

            // UandR supplies parameter and radius pairs as 2D points. Only the reference is
            // checked here, not the contents.
            if ((UandR == null))
            {
                throw new System.NullReferenceException();
            }
                    arg1 = UandR.NativeInstance;
                        Module1.btau(instance0, arg1, arg0);
                        System.GC.KeepAlive(this);
        }

        /// <summary>
        /// R1 and R2 pass through unchanged. The native overload is selected by the double, double,
        /// edge-pointer argument types.
        /// </summary>
        public unsafe void Add(double R1, double R2, Occt.TopoDS_Edge E)
        {
            global::BRepFilletAPI_MakeFillet* instance0 = this.NativeInstance;
            global::TopoDS_Edge* arg0;

            if ((E == null))
            {
                throw new System.NullReferenceException();
            }
                    arg0 = E.NativeInstance;
                        Module1.btau(instance0, R1, R2, arg0);
                        System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Single-radius form of Add. It shares the native entry name with the other Add overloads
        /// and differs only in argument types.
        /// </summary>
        public unsafe void Add(double Radius, Occt.TopoDS_Edge E)
        {
            global::BRepFilletAPI_MakeFillet* instance0 = this.NativeInstance;
            global::TopoDS_Edge* arg0;

            if ((E == null))
            {
                throw new System.NullReferenceException();
            }
                    arg0 = E.NativeInstance;
                        Module1.btau(instance0, Radius, arg0);
                        System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Contour IC is combined with a vertex here. The next overload uses the same native name
        /// with an edge, and the pointer type chooses between them.
        /// </summary>
        public unsafe void SetRadius(double Radius, int IC, global::Occt.TopoDS_Vertex V)
        {
            global::BRepFilletAPI_MakeFillet* instance0 = this.NativeInstance;
            global::TopoDS_Vertex* arg0;

            if ((V == null))
            {
                throw new System.NullReferenceException();
            }
                    arg0 = V.NativeInstance;
                        Module1.btar(instance0, Radius, IC, arg0);
                        System.GC.KeepAlive(this);
        }

        /// <summary>
        /// The edge form of SetRadius checks the edge for null before calling native code.
        /// </summary>
        public unsafe void SetRadius(double Radius, int IC, global::Occt.TopoDS_Edge E)
        {
            global::BRepFilletAPI_MakeFillet* instance0 = this.NativeInstance;
            global::TopoDS_Edge* arg0;

            if ((E == null))
            {
                throw new System.NullReferenceException();
            }
                    arg0 = E.NativeInstance;
                        Module1.btar(instance0, Radius, IC, arg0);
                        System.GC.KeepAlive(this);
        }

        /// <summary>
        /// The array form places the radius law at position IinC within contour IC. Only a null
        /// array is rejected on the managed side.
        /// </summary>
        public unsafe void SetRadius(global::Occt.TColgp_Array1OfPnt2d UandR, int IC, int IinC)
        {
            global::BRepFilletAPI_MakeFillet* instance0 = this.NativeInstance;
            global::NativeArray1Header* arg0;

            if ((UandR == null))
            {
                throw new System.NullReferenceException();
            }
                    arg0 = UandR.NativeInstance;
                        Module1.btar(instance0, arg0, IC, IinC);
                        System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Neither index is range-checked before the native call.
        /// </summary>
        public unsafe void SetRadius(double R1, double R2, int IC, int IinC)
        {
            Module1.btar((this.NativeInstance), R1, R2, IC, IinC);
            System.GC.KeepAlive(this);
        }

        public unsafe void SetRadius(double Radius, int IC, int IinC)
        {
            Module1.btar((this.NativeInstance), Radius, IC, IinC);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// The result is marshalled as a one-byte boolean, as the attribute on the return value
        /// states.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsConstant(int IC, global::Occt.TopoDS_Edge E)
        {
            global::BRepFilletAPI_MakeFillet* instance0 = this.NativeInstance;
            if ((E == null))
            {
                throw new System.NullReferenceException();
            }
            bool ret;
            global::TopoDS_Edge* arg0 = E.NativeInstance;
            ret = Module1.btat(instance0, IC, arg0);
            System.GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Queries the whole contour IC without naming an edge.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsConstant(int IC)
        {
            bool ret = Module1.btat((this.NativeInstance), IC);
            System.GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// The edge is checked for null before its native pointer is read, so a null edge never
        /// reaches native code.
        /// </summary>
        public unsafe double Radius(int IC, global::Occt.TopoDS_Edge E)
        {
            global::BRepFilletAPI_MakeFillet* instance0 = this.NativeInstance;
            if ((E == null))
            {
                throw new System.NullReferenceException();
            }
            double ret;
            global::TopoDS_Edge* arg0 = E.NativeInstance;
            ret = Module1.btas(instance0, IC, arg0);
            System.GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// <para>&lt;p&gt;  
        /// Returns the radius value for constant radius.&lt;/p&gt;
        /// </para>
        /// </summary>
        public unsafe double Radius(int IC)
        {
            double ret = Module1.btas((this.NativeInstance), IC);
            System.GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Both accessors cast between the managed and native ChFi3d_FilletShape enums by numeric
        /// value.
        /// </summary>
        public unsafe global::Occt.ChFi3d_FilletShape FilletShape
        {
            get
            {
                global::ChFi3d_FilletShape ret = Module1.btbe((this.NativeInstance));
                System.GC.KeepAlive(this);
                return ((global::Occt.ChFi3d_FilletShape)(ret));
            }
            set
            {
                // The setter calls a different native entry point from the getter and keeps the
                // wrapper alive in the same way.
                Module1.btbd((this.NativeInstance), ((global::ChFi3d_FilletShape)(value)));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>&lt;p&gt;  
        /// returns number of surfaces build to the blend.&lt;/p&gt;
        /// </para>
        /// </summary>
        public unsafe int NbSurfaces
        {
            // The count is returned as the native code reports it, with no caching.
            get
            {
                int ret = Module1.btbb((this.NativeInstance));
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// <para>&lt;p&gt;  
        /// returns list of new faces.&lt;/p&gt;
        /// </para>
        /// </summary>
        public unsafe Occt.TopTools_ListOfShape NewFaces(int I)
        {
            Occt.TopTools_ListOfShape ret = new Occt.TopTools_ListOfShape(Module1.btan((this.NativeInstance), I));
            System.GC.KeepAlive(this);
            return ret;
        }

        public unsafe int NbFaultyContours
        {
            get
            {
                int ret = Module1.btba((this.NativeInstance));
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// The index is passed through unchecked, and the native integer result is returned.
        /// </summary>
        public unsafe int FaultyContour(int I)
        {
            int ret = Module1.btam((this.NativeInstance), I);
            System.GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Returns the native count for contour IC.
        /// </summary>
        public unsafe int NbComputedSurfaces(int IC)
        {
            int ret = Module1.btal((this.NativeInstance), IC);
            System.GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// The count is read through the native entry point each time the property is read.
        /// </summary>
        public unsafe int NbFaultyVertices
        {
            get
            {
                int ret = Module1.btaz((this.NativeInstance));
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// The byte-sized native boolean is marshalled via the U1 return attribute.
        /// </summary>
        public unsafe bool HasResult
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool ret = Module1.btay((this.NativeInstance));
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// The native ChFiDS_ErrorStatus for contour IC is cast by number to the managed enum.
        /// </summary>
        public unsafe global::Occt.ChFiDS_ErrorStatus StripeStatus(int IC)
        {
            global::ChFiDS_ErrorStatus ret = Module1.btai((this.NativeInstance), IC);
            System.GC.KeepAlive(this);
            return ((global::Occt.ChFiDS_ErrorStatus)(ret));
        }
    }
}
