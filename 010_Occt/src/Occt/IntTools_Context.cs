/*
 * Managed wrapper over a native intersection context that derives from Standard_Transient, so it
 * reaches native code through Transient rather than NativeInstance. DownCast returns the most
 * specific registered managed subclass by asking each registered child type in turn through
 * reflection. Most query methods reject null faces or curves with NullReferenceException, convert
 * other arguments with _ToCPP, and pass everything to one native routine. They wrap the result in
 * a managed type and end with GC.KeepAlive(this). Tools returned for a face or shape are wrappers
 * around pointers the native context supplies. ProjPS marks its wrapper as non-owning.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class IntTools_Context : Standard_Transient
    {
        /// <summary>
        /// Hands the pointer to the Standard_Transient base as a transient pointer.
        /// </summary>
        public unsafe IntTools_Context(global::IntTools_Context* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public IntTools_Context(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe new Standard_Type type_descriptor
        {
            get
            {
                // The native type descriptor is converted to its managed Standard_Type on every
                // read.
                return Module1._ToNET(Module1.brrz());
            }
        }

        /// <summary>
        /// 向下转换为已注册的最具体子类
        /// </summary>
        public static unsafe new IntTools_Context DownCast(global::IntTools_Context* val)
        {
            // A null pointer gives null, not a wrapper.
            if (val == null)
                return null;
            
            object obj;
            System.Type baseType = typeof(IntTools_Context);
            // Each subclass registered under this type is asked in registration order, through its
            // public static DownCast(IntPtr). The first non-null result wins. If none answers, or
            // none is registered, a plain IntTools_Context is built.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(baseType))
            {
                foreach (System.Type childType in Standard_Transient.classTree.subclassMap[baseType])
                {
                    object[] args = new object[1];
                    IntPtr ptr = new System.IntPtr(val);
                    args[0] = ptr;
                    obj = childType.InvokeMember("DownCast", (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)), null, null, args);
                    if (null != obj)
                        return (IntTools_Context)obj;
                }
            }
            
            return new IntTools_Context(val);
        }

        public static unsafe new IntTools_Context DownCast(IntPtr val)
        {
            // IntPtr.Zero turns into a null pointer, so this overload also returns null for zero.
            return IntTools_Context.DownCast((global::IntTools_Context*)val.ToPointer());
        }

        /// <summary>
        /// 相交工具便捷方法 创建和缓存 下列资料： GeomAPI_ProjectPointOnSurf 投影工具为给定的面
        /// </summary>
        public unsafe GeomAPI_ProjectPointOnSurf ProjPS(TopoDS_Face aF)
        {
            global::IntTools_Context* __this__ = Transient;
            // The face is checked before any native call.
            if (ReferenceEquals(aF, null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Face* facePtr = aF.NativeInstance;
            global::GeomAPI_ProjectPointOnSurf* __ret = Module1.bylw(__this__, facePtr);
            GeomAPI_ProjectPointOnSurf __retval;
            // A null native result gives a null wrapper. Otherwise the wrapper is created with
            // deleteOnFinalize false, so disposing it does not free the context's projector.
            if (__ret != null)
                __retval = new GeomAPI_ProjectPointOnSurf(__ret, false);
            else
                __retval = null;
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 创建和缓存工具 为给的 边投影 GeomAPI_ProjectPointOnCurve
        /// </summary>
        public unsafe GeomAPI_ProjectPointOnCurve ProjPC(TopoDS_Edge aE)
        {
            global::IntTools_Context* __this__ = Transient;
            if (ReferenceEquals(aE, null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Edge* edgePtr = aE.NativeInstance;
            // The returned pointer is wrapped directly, through the constructor that takes only
            // the pointer.
            GeomAPI_ProjectPointOnCurve __retval = new GeomAPI_ProjectPointOnCurve(Module1.bylv(__this__, edgePtr));
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 创建   和缓存用的工具在点内的面   的函数性地质化方法
        /// </summary>
        public unsafe IntTools_SurfaceRangeLocalizeData SurfaceData(TopoDS_Face aF)
        {
            global::IntTools_Context* __this__ = Transient;
            if (ReferenceEquals(aF, null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Face* facePtr = aF.NativeInstance;
            // Wraps the native result in a managed IntTools_SurfaceRangeLocalizeData through the
            // constructor that takes only the pointer.
            IntTools_SurfaceRangeLocalizeData __retval = new IntTools_SurfaceRangeLocalizeData(Module1.bylt(__this__, facePtr));
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 便捷的方法去创建和缓存 Geom2dHatch_Hatcher 对相交工具进行平行的 2D 分析 给定的面
        /// </summary>
        public unsafe Geom2dHatch_Hatcher Hatcher(TopoDS_Face aF)
        {
            global::IntTools_Context* __this__ = Transient;
            if (ReferenceEquals(aF, null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Face* facePtr = aF.NativeInstance;
            // The returned pointer is wrapped through the Geom2dHatch_Hatcher constructor that
            // takes only the pointer, and its members then operate on that native hatcher.
            Geom2dHatch_Hatcher __retval = new Geom2dHatch_Hatcher(Module1.byls(__this__, facePtr));
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 查探工具方法，提供一个 BRepAdaptor_Surface 给定的脸
        /// </summary>
        /// <param name="theFace">面</param>
        public unsafe BRepAdaptor_Surface SurfaceAdaptor(TopoDS_Face theFace)
        {
            global::IntTools_Context* __this__ = Transient;
            if (ReferenceEquals(theFace, null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Face* facePtr = theFace.NativeInstance;
            // DownCast maps the native surface adaptor to the most specific managed type.
            BRepAdaptor_Surface __retval = BRepAdaptor_Surface.DownCast(Module1.bylr(__this__, facePtr));
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// @name 有方向的盒工具 
        /// 创建   和缓存用的工具为了生成方位框架 （BndLib_OBB） 形状
        /// </summary>
        public unsafe Bnd_OBB OBB(TopoDS_Shape theShape)
        {
            global::IntTools_Context* __this__ = Transient;
            // The shape is not null-checked here. It is converted with _ToCPP like other non-face
            // arguments.
            global::TopoDS_Shape* shapePtr = Module1._ToCPP(theShape);
            // This overload passes a fixed fuzzy value of 1E-07. The other overload passes the
            // caller's value through.
            Bnd_OBB __retval = new Bnd_OBB(Module1.bylq(__this__, shapePtr, 1E-07));
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 创建   和缓存用的工具为了生成方位框架 （BndLib_OBB） 形状
        /// </summary>
        public unsafe Bnd_OBB OBB(TopoDS_Shape theShape, double theFuzzyValue)
        {
            global::IntTools_Context* __this__ = Transient;
            global::TopoDS_Shape* shapePtr = Module1._ToCPP(theShape);
            Bnd_OBB __retval = new Bnd_OBB(Module1.bylq(__this__, shapePtr, theFuzzyValue));
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// @name facte 检测工具 确认给定的点的状态为给定的面。
        /// </summary>
        public unsafe TopAbs_State StatePointFace(TopoDS_Face aF, gp_Pnt2d aP2D)
        {
            global::IntTools_Context* __this__ = Transient;
            global::TopoDS_Face* facePtr;
            // The point is converted before the face null check, so the conversion runs even when
            // the call then throws.
            global::gp_Pnt2d* pointPtr = Module1._ToCPP(aP2D);
            if (ReferenceEquals(aF, null))
            {
                throw new NullReferenceException();
            }
            facePtr = aF.NativeInstance;
            // The native state comes back as an int and is cast by value to the managed
            // TopAbs_State.
            int __retval = (int)Module1.bylp(__this__, facePtr, pointPtr);
            GC.KeepAlive(this);
            return (TopAbs_State)__retval;
        }

        /// <summary>
        /// 确认一个面上的点
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsPointInFace(gp_Pnt aP3D, TopoDS_Face aF, double aTol)
        {
            global::IntTools_Context* __this__ = Transient;
            if (ReferenceEquals(aF, null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Face* facePtr = aF.NativeInstance;
            global::gp_Pnt* pointPtr = Module1._ToCPP(aP3D);
            // 3D form: the point comes first and a tolerance is passed. The 2D overload below
            // takes the face first and has no tolerance.
            bool __retval = Module1.bylo(__this__, pointPtr, facePtr, aTol);
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 确认一个面上的点
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsPointInFace(TopoDS_Face aF, gp_Pnt2d aP2D)
        {
            global::IntTools_Context* __this__ = Transient;
            global::TopoDS_Face* facePtr;
            global::gp_Pnt2d* pointPtr = Module1._ToCPP(aP2D);
            if (ReferenceEquals(aF, null))
            {
                throw new NullReferenceException();
            }
            facePtr = aF.NativeInstance;
            bool __retval = Module1.bylo(__this__, facePtr, pointPtr);
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 确认一个点是面上或接近面的点
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsPointInOnFace(TopoDS_Face aF, gp_Pnt2d aP2D)
        {
            global::IntTools_Context* __this__ = Transient;
            global::TopoDS_Face* facePtr;
            global::gp_Pnt2d* pointPtr = Module1._ToCPP(aP2D);
            if (ReferenceEquals(aF, null))
            {
                throw new NullReferenceException();
            }
            facePtr = aF.NativeInstance;
            // Same argument shape as the 2D IsPointInFace, but calls a different native routine.
            bool __retval = Module1.byln(__this__, facePtr, pointPtr);
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 确认最近的点
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsValidPointForFace(gp_Pnt aP3D, TopoDS_Face aF, double aTol)
        {
            global::IntTools_Context* __this__ = Transient;
            if (ReferenceEquals(aF, null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Face* facePtr = aF.NativeInstance;
            global::gp_Pnt* pointPtr = Module1._ToCPP(aP3D);
            // Same arguments as the 3D IsPointInFace, passed to a different native routine.
            bool __retval = Module1.bylm(__this__, pointPtr, facePtr, aTol);
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 检验最近的点为给定的点
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsValidPointForFaces(gp_Pnt aP3D, TopoDS_Face aF1, TopoDS_Face aF2, double aTol)
        {
            global::IntTools_Context* __this__ = Transient;
            // aF2 is checked before aF1, so if both are null the exception comes from the aF2
            // check. Either way nothing native is called.
            if (ReferenceEquals(aF2, null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Face* face1Ptr;
            global::gp_Pnt* pointPtr;
            global::TopoDS_Face* face2Ptr = aF2.NativeInstance;
            if (ReferenceEquals(aF1, null))
            {
                throw new NullReferenceException();
            }
            face1Ptr = aF1.NativeInstance;
            pointPtr = Module1._ToCPP(aP3D);
            bool __retval = Module1.byll(__this__, pointPtr, face1Ptr, face2Ptr, aTol);
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 检验最近的段给定的面
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsValidBlockForFace(double aT1, double aT2, IntTools_Curve aIC, TopoDS_Face aF, double aTol)
        {
            global::IntTools_Context* __this__ = Transient;
            if (ReferenceEquals(aF, null))
            {
                throw new NullReferenceException();
            }
            global::IntTools_Curve* curvePtr;
            global::TopoDS_Face* facePtr = aF.NativeInstance;
            // The curve is checked after the face. aT1 and aT2 are passed on unvalidated.
            if (ReferenceEquals(aIC, null))
            {
                throw new NullReferenceException();
            }
            curvePtr = aIC.NativeInstance;
            bool __retval = Module1.bylk(__this__, aT1, aT2, curvePtr, facePtr, aTol);
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 检验最近的段为给定的面
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsValidBlockForFaces(double aT1, double aT2, IntTools_Curve aIC, TopoDS_Face aF1, TopoDS_Face aF2, double aTol)
        {
            global::IntTools_Context* __this__ = Transient;
            // The null checks run in the order aF2, aF1, aIC, and the first null one throws.
            if (ReferenceEquals(aF2, null))
            {
                throw new NullReferenceException();
            }
            global::IntTools_Curve* curvePtr;
            global::TopoDS_Face* face1Ptr;
            global::TopoDS_Face* face2Ptr = aF2.NativeInstance;
            if (ReferenceEquals(aF1, null))
            {
                throw new NullReferenceException();
            }
            face1Ptr = aF1.NativeInstance;
            if (ReferenceEquals(aIC, null))
            {
                throw new NullReferenceException();
            }
            curvePtr = aIC.NativeInstance;
            bool __retval = Module1.bylj(__this__, aT1, aT2, curvePtr, face1Ptr, face2Ptr, aTol);
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 创建和缓存边界盒 Bnd_Box便捷的方法 给定的形状
        /// </summary>
        public unsafe Bnd_Box BndBox(TopoDS_Shape theS)
        {
            global::IntTools_Context* __this__ = Transient;
            global::TopoDS_Shape* shapePtr = Module1._ToCPP(theS);
            // The native box is converted with _ToNET into a managed Bnd_Box.
            Bnd_Box __retval = Module1._ToNET(Module1.bylg(__this__, shapePtr));
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 便捷的方法来确定是否脸/无限的/ 对象无限 theFace
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsInfiniteFace(TopoDS_Face theFace)
        {
            global::IntTools_Context* __this__ = Transient;
            if (ReferenceEquals(theFace, null))
            {
                throw new NullReferenceException();
            }
            global::TopoDS_Face* facePtr = theFace.NativeInstance;
            bool __retval = Module1.bylf(__this__, facePtr);
            GC.KeepAlive(this);
            return __retval;
        }

        /// <summary>
        /// 设置值的公差
        /// </summary>
        public unsafe void SetPOnSProjectionTolerance(double theValue)
        {
            // Passes the value straight to the native context. No range check is done here.
            Module1.byle(Transient, theValue);
            GC.KeepAlive(this);
        }
    }
}
