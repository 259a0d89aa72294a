/*
 * Wraps a native wire-analysis object for .NET. Each instance holds the native pointer in
 * Transient and forwards each Check, Init or Load call to a Module1 entry point, then calls
 * GC.KeepAlive so the wrapper stays reachable until that call has returned. The checks work on
 * whatever wire and face Init or Load stored in the native object, and IsLoaded and IsReady query
 * that state natively. Their boolean results come with Status* queries and distance properties
 * that read the native object's fields at fixed byte offsets, so those members depend on its
 * memory layout. DownCast maps a raw pointer to the most derived registered managed wrapper.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using opencascade;

    /// <summary>
    /// Managed wrapper whose state lives entirely in the native object behind Transient; the class
    /// itself keeps no managed fields.
    /// </summary>
    public unsafe class ShapeAnalysis_Wire : Standard_Transient
    {
        /// <summary>
        /// Wraps an existing native object by handing its pointer to the Standard_Transient base,
        /// which stores it as Transient.
        /// </summary>
        public ShapeAnalysis_Wire(global::ShapeAnalysis_Wire* instance)
            : base((global::Standard_Transient*) instance)
        {
        }

        /// <summary>
        /// Passes the init mode straight to the base constructor, for callers that create the
        /// native object through the base machinery rather than from an existing pointer.
        /// </summary>
        public ShapeAnalysis_Wire(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Fetches the native type descriptor through a Module1 call and converts it to a managed
        /// Standard_Type on each access; nothing is cached here.
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get
            {
                var __ret = Module1._ToNET(Module1.caae());
                return __ret;
            }
        }

        /// <summary>
        /// Maps a native pointer to a managed wrapper, choosing a registered subclass wrapper when
        /// one accepts the pointer. A null pointer gives null without touching the class map.
        /// </summary>
        public static ShapeAnalysis_Wire DownCast(global::ShapeAnalysis_Wire* val)
        {
            if (val == null)
            {
                return null;
            }

            object __result0;
            object[] __args0;
            // subclassMap is keyed by managed type. Without an entry for this type, the search is
            // skipped and a plain ShapeAnalysis_Wire wrapper is built.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(ShapeAnalysis_Wire)))
            {
                // Subclasses are tried in the order the map's list holds them, and the first one
                // whose DownCast returns non-null wins. With two matching subclasses, the earlier
                // one in the list decides the wrapper type.
                foreach (var subclassType in Standard_Transient.classTree.subclassMap[typeof(ShapeAnalysis_Wire)])
                {
                    __args0 = new object[1];
                    // The pointer goes in as an IntPtr because reflection cannot pass unmanaged
                    // pointers; each subclass is reached through its public static
                    // DownCast(IntPtr) overload.
                    var __arg0 = new IntPtr(val);
                    __args0[0] = __arg0;
                    __result0 = subclassType.InvokeMember("DownCast",
                         System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                         null, null, __args0);
                    if (__result0 != null)
                    {
                        return (ShapeAnalysis_Wire) __result0;
                    }
                }
            }

            // Fallback when no subclass claimed the pointer: it is wrapped as this exact type.
            return new ShapeAnalysis_Wire(val);
        }

        /// <summary>
        /// Hides the base class's IntPtr overload so the result is typed as ShapeAnalysis_Wire; it
        /// only casts the pointer and reuses the pointer overload above.
        /// </summary>
        public new static ShapeAnalysis_Wire DownCast(IntPtr val)
        {
            return DownCast((global::ShapeAnalysis_Wire*) val);
        }

        /// <summary>
        /// Loads a wire together with a face and a precision into the native analyzer. A null face
        /// or wire throws NullReferenceException before any native call, and face is tested first,
        /// so with both null the throw comes from face.
        /// </summary>
        public void Init(TopoDS_Wire wire, TopoDS_Face face, double precision)
        {
            var __arg0 = Transient;
            var __arg1 = face is null
                ? throw new System.NullReferenceException()
                : face.NativeInstance;
            var __arg2 = wire is null
                ? throw new System.NullReferenceException()
                : wire.NativeInstance;
            var __arg3 = (double) precision;
            // The native entry takes the wire before the face, so __arg2 (wire) comes ahead of
            // __arg1 (face), although the locals were filled in the opposite order. Keep this
            // order if the arguments are renumbered.
            Module1.cagn(__arg0, __arg2, __arg1, __arg3);
            // Keeps this wrapper reachable until the native call has returned, so it cannot be
            // collected while native code still uses the pointer taken from Transient. Each native
            // call below ends the same way.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Loads only a wire, with no face or precision. A null wire throws before the native call.
        /// </summary>
        public void Load(TopoDS_Wire wire)
        {
            var __arg0 = Transient;
            var __arg1 = wire is null
                ? throw new System.NullReferenceException()
                : wire.NativeInstance;
            Module1.cagm(__arg0, __arg1);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Resets the stored statuses on the native object; the Status* queries below read those
        /// stored values.
        /// </summary>
        public void ClearStatuses()
        {
            Module1.cagk(Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// U1 marshalling reads the native boolean as one byte, the same convention used for each
        /// bool return and parameter in this class.
        /// </summary>
        public bool IsLoaded
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var __ret = Module1.bjvt(Transient);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public bool IsReady
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var __ret = Module1.bjvu(Transient);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Reading and writing take different paths. The getter loads the double stored at byte
        /// offset 32 of the native object, while the setter calls a native function, which may do
        /// more than store the value.
        /// </summary>
        public double Precision
        {
            get
            {
                // Direct memory read with no native call. The offset must match the native
                // object's layout, or the getter returns unrelated bytes.
                var __ret = *(double*) ((byte*) Transient + 32);
                GC.KeepAlive(this);
                return __ret;
            }

            set
            {
                Module1.caad(Transient, value);
                GC.KeepAlive(this);
            }
        }

        public ShapeExtend_WireData WireData
        {
            get
            {
                // Passes the address of the field at byte offset 8, not a value loaded from it, to
                // _ToNET, which builds the managed WireData wrapper from that location.
                var __ret = Module1._ToNET((global::ShapeExtend_WireData*) ((byte*) Transient + 8));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public int NbEdges
        {
            get
            {
                var __ret = Module1.bjvv(Transient);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public TopoDS_Face Face
        {
            get
            {
                // Builds a TopoDS_Face wrapper over the address at byte offset 12 of the native
                // object instead of calling a native getter. The false argument is passed
                // unchanged to the TopoDS_Face constructor.
                var __ret = new TopoDS_Face((global::TopoDS_Face*) ((byte*) Transient + 12), false);
                GC.KeepAlive(this);
                return __ret;
            }

            // Writes go through a native setter, and a null value throws before that call.
            set
            {
                var __arg0 = Transient;
                var __arg1 = value is null
                    ? throw new System.NullReferenceException()
                    : value.NativeInstance;
                Module1.cabc(__arg0, __arg1);
                GC.KeepAlive(this);
            }
        }

        public ShapeAnalysis_Surface Surface
        {
            get
            {
                // Like WireData, passes the address at byte offset 24 to _ToNET rather than a
                // value read from it.
                var __ret = Module1._ToNET((global::ShapeAnalysis_Surface*) ((byte*) Transient + 24));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Runs the analysis as a single native call on the loaded wire and returns its boolean
        /// result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Perform()
        {
            var __ret = Module1.cagj(Transient);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOrder(out ShapeAnalysis_WireOrder sawo)
        {
            // sawo is out, so it is always a new object created here; the null test that follows
            // therefore never throws.
            sawo = new ShapeAnalysis_WireOrder();
            var __ret = Module1.cagi(Transient, sawo is null
                    ? throw new System.NullReferenceException()
                    : sawo.NativeInstance, true, true, false);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOrder(out ShapeAnalysis_WireOrder sawo, [MarshalAs(UnmanagedType.U1)]bool isClosed)
        {
            sawo = new ShapeAnalysis_WireOrder();
            var __ret = Module1.cagi(Transient, sawo is null
                    ? throw new System.NullReferenceException()
                    : sawo.NativeInstance, isClosed, true, false);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOrder(out ShapeAnalysis_WireOrder sawo, [MarshalAs(UnmanagedType.U1)]bool isClosed, [MarshalAs(UnmanagedType.U1)]bool mode3d)
        {
            sawo = new ShapeAnalysis_WireOrder();
            var __ret = Module1.cagi(Transient, sawo is null
                    ? throw new System.NullReferenceException()
                    : sawo.NativeInstance, isClosed, mode3d, false);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Overloads without sawo call a different native overload of cagi that takes no order
        /// object. Here isClosed and mode3d both default to true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOrder()
        {
            var __ret = Module1.cagi(Transient, true, true);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Only isClosed is given; mode3d defaults to true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOrder([MarshalAs(UnmanagedType.U1)]bool isClosed)
        {
            var __ret = Module1.cagi(Transient, isClosed, true);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOrder([MarshalAs(UnmanagedType.U1)]bool isClosed, [MarshalAs(UnmanagedType.U1)]bool mode3d)
        {
            var __ret = Module1.cagi(Transient, isClosed, mode3d);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Checks the edge numbered num against its neighbour with precision 0. The native code
        /// decides how a zero precision is treated.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckConnected(int num)
        {
            var __ret = Module1.cagh(Transient, num, 0d);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckConnected(int num, double prec)
        {
            var __ret = Module1.cagh(Transient, num, prec);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Without num, the native overload checks the whole wire, again with precision 0 unless
        /// one is passed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckConnected()
        {
            var __ret = Module1.cagh(Transient, 0d);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckConnected(double prec)
        {
            var __ret = Module1.cagh(Transient, prec);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Same pattern as CheckConnected: per-edge or whole-wire forms, with precsmall defaulting
        /// to 0 when left out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckSmall(int num)
        {
            var __ret = Module1.cagg(Transient, num, 0d);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckSmall(int num, double precsmall)
        {
            var __ret = Module1.cagg(Transient, num, precsmall);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckSmall()
        {
            var __ret = Module1.cagg(Transient, 0d);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckSmall(double precsmall)
        {
            var __ret = Module1.cagg(Transient, precsmall);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Single native call with no arguments beyond the object; the result is also kept in the
        /// status the native code stores.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckEdgeCurves()
        {
            var __ret = Module1.cage(Transient);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckDegenerated(int num)
        {
            var __ret = Module1.cagf(Transient, num);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// If the caller passes null for either point, a fresh local gp_Pnt2d is passed instead.
        /// That keeps the native call supplied with two points, but the local point never reaches
        /// the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckDegenerated(int num, [Out] gp_Pnt2d dgnr1, [Out] gp_Pnt2d dgnr2)
        {
            var __arg1 = dgnr1 ?? new gp_Pnt2d();
            var __arg2 = dgnr2 ?? new gp_Pnt2d();
            var __ret = Module1.cagf(Transient, num, Module1._ToCPP(__arg1), Module1._ToCPP(__arg2));
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Whole-wire form of the degeneracy check, with no per-edge output points.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckDegenerated()
        {
            var __ret = Module1.cagf(Transient);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Precision defaults to 0 when left out, as with the other precision overloads.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckClosed()
        {
            var __ret = Module1.cagd(Transient, 0d);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckClosed(double prec)
        {
            var __ret = Module1.cagd(Transient, prec);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckSelfIntersection()
        {
            var __ret = Module1.cagc(Transient);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Checks the edge numbered num with Tolerance defaulting to 0. The overload with output
        /// points follows the same null substitution as CheckDegenerated: a null argument is
        /// replaced by a local point the caller never sees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckLacking(int num)
        {
            var __ret = Module1.caga(Transient, num, 0d);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckLacking(int num, double Tolerance)
        {
            var __ret = Module1.caga(Transient, num, Tolerance);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckLacking(int num, double Tolerance, [Out] gp_Pnt2d p2d1, [Out] gp_Pnt2d p2d2)
        {
            var __arg2 = p2d1 ?? new gp_Pnt2d();
            var __arg3 = p2d2 ?? new gp_Pnt2d();
            var __ret = Module1.caga(Transient, num, Tolerance, Module1._ToCPP(__arg2), Module1._ToCPP(__arg3));
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Parameterless form that calls a native overload taking only the object, not num 0 and
        /// tolerance 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckLacking()
        {
            var __ret = Module1.caga(Transient);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Whole-wire gap checks (3D, 2D and curve gaps) each make one native call with no
        /// parameters.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckGaps3d()
        {
            var __ret = Module1.cafz(Transient);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckGaps2d()
        {
            var __ret = Module1.cafy(Transient);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckCurveGaps()
        {
            var __ret = Module1.cafx(Transient);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckSeam(int num)
        {
            var __ret = Module1.cafw(Transient, num);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// The parameterless form passes num 0 to the same native entry that the numbered form
        /// uses. It does not call a separate whole-wire overload. The same holds for CheckGap2d and
        /// CheckCurveGap below.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckGap3d()
        {
            var __ret = Module1.cafv(Transient, 0);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckGap3d(int num)
        {
            var __ret = Module1.cafv(Transient, num);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckGap2d()
        {
            var __ret = Module1.cafu(Transient, 0);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckGap2d(int num)
        {
            var __ret = Module1.cafu(Transient, num);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckCurveGap()
        {
            var __ret = Module1.caft(Transient, 0);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckCurveGap(int num)
        {
            var __ret = Module1.caft(Transient, num);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckSelfIntersectingEdge(int num)
        {
            var __ret = Module1.cafs(Transient, num);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Both sequences are replaced with new empty ones before the call, so anything the caller
        /// passed in through the ref points3d is dropped, not appended to. The native call then
        /// fills the new sequences.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckSelfIntersectingEdge(int num, out IntRes2d_SequenceOfIntersectionPoint points2d, ref TColgp_SequenceOfPnt points3d)
        {
            points2d = new IntRes2d_SequenceOfIntersectionPoint();
            points3d = new TColgp_SequenceOfPnt();
            var __ret = Module1.cafs(Transient, num, points2d is null
                    ? throw new System.NullReferenceException()
                    : points2d.NativeInstance, points3d is null
                    ? throw new System.NullReferenceException()
                    : points3d.NativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckIntersectingEdges(int num1, int num2)
        {
            var __ret = Module1.cagb(Transient, num1, num2);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Checks edges num1 and num2 against each other. points2d, points3d and errors are each
        /// replaced with new sequences before the native call, so incoming ref contents are
        /// discarded and only the results of this check come back.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckIntersectingEdges(int num1, int num2, out IntRes2d_SequenceOfIntersectionPoint points2d, ref TColgp_SequenceOfPnt points3d, ref TColStd_SequenceOfReal errors)
        {
            points2d = new IntRes2d_SequenceOfIntersectionPoint();
            points3d = new TColgp_SequenceOfPnt();
            errors = new TColStd_SequenceOfReal();
            var __ret = Module1.cagb(Transient, num1, num2, points2d is null
                    ? throw new System.NullReferenceException()
                    : points2d.NativeInstance, points3d is null
                    ? throw new System.NullReferenceException()
                    : points3d.NativeInstance, errors is null
                    ? throw new System.NullReferenceException()
                    : errors.NativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Single-index form that checks edge num with a native overload that takes one index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckIntersectingEdges(int num)
        {
            var __ret = Module1.cagb(Transient, num);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Same output handling as the two-index form: the three sequences are always newly
        /// allocated here before the native fill.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckIntersectingEdges(int num, out IntRes2d_SequenceOfIntersectionPoint points2d, ref TColgp_SequenceOfPnt points3d, ref TColStd_SequenceOfReal errors)
        {
            points2d = new IntRes2d_SequenceOfIntersectionPoint();
            points3d = new TColgp_SequenceOfPnt();
            errors = new TColStd_SequenceOfReal();
            var __ret = Module1.cagb(Transient, num, points2d is null
                    ? throw new System.NullReferenceException()
                    : points2d.NativeInstance, points3d is null
                    ? throw new System.NullReferenceException()
                    : points3d.NativeInstance, errors is null
                    ? throw new System.NullReferenceException()
                    : errors.NativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// APIMake defaults to true when left out; the flag is forwarded unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOuterBound()
        {
            var __ret = Module1.cafr(Transient, true);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOuterBound([MarshalAs(UnmanagedType.U1)]bool APIMake)
        {
            var __ret = Module1.cafr(Transient, APIMake);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Takes its own wire argument rather than only the loaded one. A null theWire throws
        /// before the native call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckSmallArea(TopoDS_Wire theWire)
        {
            var __ret = Module1.cafp(Transient, theWire is null
                    ? throw new System.NullReferenceException()
                    : theWire.NativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// The shape is converted with _ToCPP rather than by reading NativeInstance, so no explicit
        /// null test is made here. Precision defaults to 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckShapeConnect(TopoDS_Shape shape)
        {
            var __ret = Module1.cafo(Transient, Module1._ToCPP(shape), 0d);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckShapeConnect(TopoDS_Shape shape, double prec)
        {
            var __ret = Module1.cafo(Transient, Module1._ToCPP(shape), prec);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// The four result edges are allocated here and filled by the native call; only the two
        /// input edges are tested for null. theMaxSine, theMaxWidth and theMaxTolerance are
        /// forwarded unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckTail(TopoDS_Edge theEdge1, TopoDS_Edge theEdge2, double theMaxSine, double theMaxWidth, double theMaxTolerance, out TopoDS_Edge theEdge11, out TopoDS_Edge theEdge12, out TopoDS_Edge theEdge21, out TopoDS_Edge theEdge22)
        {
            theEdge11 = new TopoDS_Edge();
            theEdge12 = new TopoDS_Edge();
            theEdge21 = new TopoDS_Edge();
            theEdge22 = new TopoDS_Edge();
            var __ret = Module1.cafn(Transient, theEdge1 is null
                    ? throw new System.NullReferenceException()
                    : theEdge1.NativeInstance, theEdge2 is null
                    ? throw new System.NullReferenceException()
                    : theEdge2.NativeInstance, theMaxSine, theMaxWidth, theMaxTolerance, theEdge11 is null
                    ? throw new System.NullReferenceException()
                    : theEdge11.NativeInstance, theEdge12 is null
                    ? throw new System.NullReferenceException()
                    : theEdge12.NativeInstance, theEdge21 is null
                    ? throw new System.NullReferenceException()
                    : theEdge21.NativeInstance, theEdge22 is null
                    ? throw new System.NullReferenceException()
                    : theEdge22.NativeInstance);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Each Status* query reads a 32-bit status word straight from the native object and asks
        /// cabu whether it carries the requested status. These offsets run from 72 to 120 in steps
        /// of 4, one word per query, and must match the native layout.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool StatusOrder(ShapeExtend_Status Status)
        {
            // Offset 72 holds the order status. The value is read in managed code and passed by
            // value, so the query reflects the last time native code wrote that word.
            var __ret = Module1.cabu(*(int*) ((byte*) Transient + 72), (global::ShapeExtend_Status) Status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StatusConnected(ShapeExtend_Status Status)
        {
            // Offset 76, the next word after the order status.
            var __ret = Module1.cabu(*(int*) ((byte*) Transient + 76), (global::ShapeExtend_Status) Status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StatusEdgeCurves(ShapeExtend_Status Status)
        {
            var __ret = Module1.cabu(*(int*) ((byte*) Transient + 80), (global::ShapeExtend_Status) Status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StatusDegenerated(ShapeExtend_Status Status)
        {
            var __ret = Module1.cabu(*(int*) ((byte*) Transient + 84), (global::ShapeExtend_Status) Status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StatusClosed(ShapeExtend_Status Status)
        {
            var __ret = Module1.cabu(*(int*) ((byte*) Transient + 88), (global::ShapeExtend_Status) Status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StatusSmall(ShapeExtend_Status Status)
        {
            var __ret = Module1.cabu(*(int*) ((byte*) Transient + 92), (global::ShapeExtend_Status) Status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StatusSelfIntersection(ShapeExtend_Status Status)
        {
            var __ret = Module1.cabu(*(int*) ((byte*) Transient + 96), (global::ShapeExtend_Status) Status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StatusLacking(ShapeExtend_Status Status)
        {
            var __ret = Module1.cabu(*(int*) ((byte*) Transient + 100), (global::ShapeExtend_Status) Status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StatusGaps3d(ShapeExtend_Status Status)
        {
            var __ret = Module1.cabu(*(int*) ((byte*) Transient + 104), (global::ShapeExtend_Status) Status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StatusGaps2d(ShapeExtend_Status Status)
        {
            var __ret = Module1.cabu(*(int*) ((byte*) Transient + 108), (global::ShapeExtend_Status) Status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StatusCurveGaps(ShapeExtend_Status Status)
        {
            var __ret = Module1.cabu(*(int*) ((byte*) Transient + 112), (global::ShapeExtend_Status) Status);
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool StatusLoop(ShapeExtend_Status Status)
        {
            // Offset 116, read the same way as the other status words.
            var __ret = Module1.cabu(*(int*) ((byte*) Transient + 116), (global::ShapeExtend_Status) Status);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Reads the word at offset 120, the one after the twelve per-check words. Like the others,
        /// it changes only when native code writes it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool LastCheckStatus(ShapeExtend_Status Status)
        {
            var __ret = Module1.cabu(*(int*) ((byte*) Transient + 120), (global::ShapeExtend_Status) Status);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// The four distance properties read doubles at offsets 40, 48, 56 and 64 with no native
        /// call. They report whatever the native checks last stored there, and they have no
        /// setters.
        /// </summary>
        public double MinDistance3d
        {
            get
            {
                var __ret = *(double*) ((byte*) Transient + 40);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public double MinDistance2d
        {
            get
            {
                var __ret = *(double*) ((byte*) Transient + 48);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public double MaxDistance3d
        {
            get
            {
                var __ret = *(double*) ((byte*) Transient + 56);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public double MaxDistance2d
        {
            get
            {
                var __ret = *(double*) ((byte*) Transient + 64);
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
