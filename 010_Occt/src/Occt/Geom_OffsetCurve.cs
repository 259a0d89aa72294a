/*
 * Wraps a native Geom_OffsetCurve and exposes its direction, offset value and basis-curve
 * continuity as properties that forward to Module1 functions on the Transient pointer. DownCast
 * uses the same subclass search as the other Standard_Transient wrappers. Every accessor calls
 * GC.KeepAlive after its native call, so the wrapper cannot be finalized while its pointer is in
 * use.
 */
namespace Occt
{
    /**
    * @brief 偏置曲线
    */
    public partial class Geom_OffsetCurve : Geom_Curve
    {
        /**
        * 根据平台对象指针实例化
        */
        public unsafe Geom_OffsetCurve(global::Geom_OffsetCurve* instance)
        : base((global::Geom_Curve*)instance)
        { 
        }

        /**
        * 根据平台对象初始化方式实例化
        */
        public Geom_OffsetCurve(NativeHandles.NativeInit.InitMode init)
        : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bpkw());
            }
        }

        public static unsafe Geom_OffsetCurve DownCast(global::Geom_OffsetCurve* val)
        {
            // Null gives null; otherwise registered subclasses of Geom_OffsetCurve are asked
            // first, and a plain Geom_OffsetCurve wrapper is built only when none returns a
            // result.
            if (val == null) return null;
            object result = null;
            System.Type _baseType = typeof(Geom_OffsetCurve);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_baseType))
            {
                foreach (var _type in Standard_Transient.classTree.subclassMap[_baseType])
                {
                    object[] args = new object[1]{(System.IntPtr)val};
                    result = _type.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, args);
                    if (result != null) return (Geom_OffsetCurve)result;
                }
            }
            return new Geom_OffsetCurve(val);
        }

        public static unsafe Geom_OffsetCurve DownCast(System.IntPtr val)
        {
            return DownCast((global::Geom_OffsetCurve*)val.ToPointer());
        }

        public unsafe gp_Dir Direction
        {
            get
            {
                // The value returned by Module1.bpku for the curve pointer is converted to a
                // managed gp_Dir by _ToNET.
                gp_Dir __result044 = Module1._ToNET(Module1.bpku(Transient));
                    
                System.GC.KeepAlive(this);
                return __result044;
            }
            set
            {
                global::Geom_OffsetCurve* _this_nativeInstance = Transient;
                
                // The managed gp_Dir is converted to a native pointer before the call, and
                // Module1.bpkt then receives it together with the curve pointer read just above.
                global::gp_Dir* __value045 = Module1._ToCPP(value);
                
                Module1.bpkt(_this_nativeInstance, __value045);
                
                System.GC.KeepAlive(this);
            }
        }
        
        public unsafe double Offset
        {
            get
            {
                double __result054 = Module1.bpks(Transient);
                    
                System.GC.KeepAlive(this);
                return __result054;
            }
            set
            {
                // The double is handed to Module1.bpkr unchanged; no range check happens on this
                // side.
                Module1.bpkr(Transient, value);
                
                System.GC.KeepAlive(this);
            }
        }
        
        public unsafe GeomAbs_Shape BasisCurveContinuity
        {
            get
            {
                global::GeomAbs_Shape __result055 = Module1.bpkq(Transient);
                    
                System.GC.KeepAlive(this);
                // The native enum is cast by numeric value, so the managed GeomAbs_Shape must keep
                // the same numbering as the native one.
                return (GeomAbs_Shape)__result055;
            }
        }
    }
    
}
