/*
 * Managed view of a native gp_Cone, built on ConeWrapper for pointer ownership, whose members read
 * and change the native object in place. Some members call Module1 functions with the cone
 * pointer, often reinterpreted as gp_Ax3, gp_Ax1 or gp_Pnt. Others read or write doubles at fixed
 * byte offsets inside the object (48, 96, 104 and the first three doubles), so they depend on that
 * layout. Each member fetches NativeInstance first and ends with GC.KeepAlive, so the wrapper
 * outlives its last native access.
 */
namespace Occt
{
    /**
    * @brief 正圆锥
    * 这个类描述了一个圆锥.
    * 圆锥是由其半角和参考半径定义. 它的参考平面位于轴垂直位置.
    * 我们可以这样实现圆锥定义:
    * -# 其主轴线定义为轴的位置. 这个轴是圆锥的自然旋转轴，
    * 它被从中心轴定义为直径(半径参考)
    * -# 圆锥的原点用区分矢量方向的主顶点定义
    * -# 最后，圆锥的定义域最好的符合底面E与主平面之间的关系，也就是说，底面E为零的主平面。在那个平面
    * 上，"XAxis"的定义为参照转换.
    * 圆锥由"锥角"定义，例如：
    * -# posAngle  表示主顶点与圆心连线和Z轴方向的夹角
    * -# 底面半径是椎面与基准平面相交处的圆的半径
    * 为了允许描述简单圆锥段，引入了"ParametricTransformation Circle".
    * @note 这个圆锥的达到是所有定向，但是也可以应用于有负的半角范围和参考半径.
    * 在这种情况下，轴位置是相反的.
    */
    public partial class gp_Cone : NativeHandles.ConeWrapper
    {
        /**
        * @brief 根据平台对象指针转换
        */
        public static unsafe global::gp_Cone* To(System.IntPtr instancePtr)
        {
            // A plain address conversion: IntPtr.Zero gives null, and no wrapper is created.
            return instancePtr == System.IntPtr.Zero ? null : (global::gp_Cone*)instancePtr.ToPointer();
        }

        /**
        * @brief 属性访问器，根据平台对象直接创建对象实例
        */
        public static unsafe gp_Cone Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean deleteOnFinalize)
        {
            // A zero handle gives null instead of a wrapper; otherwise deleteOnFinalize is passed
            // on to the new gp_Cone.
            return (instance == System.IntPtr.Zero) ? null : new gp_Cone((global::gp_Cone*)instance.ToPointer(), deleteOnFinalize);
        }

        /**
        * @brief 属性访问器，根据平台对象直接创建对象实例
        */
        public static unsafe gp_Cone Cast(System.IntPtr instance)
        {
            // Unlike the overload above, no ownership flag is passed, so the one-argument
            // constructor decides it.
            return instance == System.IntPtr.Zero ? null : new gp_Cone((global::gp_Cone*)instance.ToPointer());
        }

        /**
        * @brief 复制一个新的实例
        */
        public override unsafe System.Object Clone()
        {
            // The new wrapper receives this wrapper's own NativeInstance and false as its
            // ownership flag.
            return new gp_Cone(this.NativeInstance, false);
        }

        /// <summary>
        /// 倒转底面方向
        /// </summary>
        public unsafe void UReverse()
        {
            
            // The three doubles starting 48 bytes into the cone are negated in place with no
            // native call, so applying this twice restores the original values.
            global::gp_Dir* d = (global::gp_Dir*)((byte*)this.NativeInstance + 48);
            *(double*)d = -*(double*)d;
            *((double*)d+1) = -*((double*)d+1);
            *((double*)d+2) = -*((double*)d+2);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 倒转轴线方向。
        /// XDirection和YDirection也被倒转，以便保持局部
        /// 直接定位系统，但是"Pnt Location"和铰链保持不变。
        /// </summary>
        public unsafe void VReverse()
        {
            // Unlike UReverse, this change is made by Module1.bhen rather than by writing memory
            // here.
            Module1.bhen(this.NativeInstance);
            System.GC.KeepAlive(this);
        }
        
        /**
        * @brief 返回真如果在参照坐标系里主要的圆是直接的反面曲线的
        * 在参照坐标系里主要的圆的轴在曲线的相同的方向反面. 在参照坐标系里
        * 主要的圆是总是一个直接的定位系统
        */
        public unsafe System.Boolean Direct
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // The cone pointer is handed to Module1.aotg reinterpreted as a gp_Ax3 pointer.
                System.Boolean __result = Module1.aotg((global::gp_Ax3*)this.NativeInstance);
                    
                System.GC.KeepAlive(this);
                return __result;
            }
        }
        
        /**
        * @brief 返回圆锥的主轴.
        */
        public unsafe gp_Ax1 Axis
        {
            get
            {
                // The cone's own address is passed to _ToNET as a gp_Ax1 pointer, with false as
                // the second argument.
                gp_Ax1 __result1292 = Module1._ToNET((global::gp_Ax1*)this.NativeInstance, false);
                    
                System.GC.KeepAlive(this);
                return __result1292;
            }
        }
        
        /**
        * @brief 返回参照坐标系原点.
        */
        public unsafe gp_Pnt Location
        {
            get
            {
                // The same address is reinterpreted as a gp_Pnt and passed to _ToNET with false.
                gp_Pnt __result1297 = Module1._ToNET((global::gp_Pnt*)this.NativeInstance, false);
                    
                System.GC.KeepAlive(this);
                return __result1297;
            }
        }
        
        /**
        * @brief 返回参照坐标系置办为圆锥.
        */
        public unsafe gp_Ax3 Position
        {
            get
            {
                // Reinterprets the cone address as gp_Ax3 for _ToNET, again passing false.
                gp_Ax3 __result1298 = Module1._ToNET((global::gp_Ax3*)this.NativeInstance, false);
                    
                System.GC.KeepAlive(this);
                return __result1298;
            }
        }
        
        /// <summary>
        /// 返回在参照坐标系里圆的半径，参考值定义
        /// 从"zero cordinates"为"Cone".
        /// 这也是距离在"Location"和"z=0"平面上的交点".
        /// </summary>
        public unsafe System.Double RefRadius
        {
            get
            {
                // Read directly from the double at byte offset 96, the same slot that Scale
                // rewrites.
                System.Double result = *(System.Double*)((byte*)this.NativeInstance + 96);

                System.GC.KeepAlive(this);

                return result;
            }
        }
        
        /**
        * @brief 返回半角使用弧度的测量.
        */
        public unsafe System.Double SemiAngle
        {
            get
            {
                // Read from the double at byte offset 104, right after RefRadius; no member in
                // this file writes it directly.
                System.Double result = *(System.Double*)((byte*)this.NativeInstance + 104);

                System.GC.KeepAlive(this);

                return result;
            }
        }
        
        /// <summary>
        /// 为了得到一个面关于点"P"的相对位置，"A2"的作用是垂直和平行的
        /// 此平面上的方向. 这个不改变"Location" 位置和主半角.
        /// </summary>
        public unsafe void Mirror(gp_Ax2 A2)
        {
            global::gp_Cone* _this_nativeInstance = this.NativeInstance;
            
            global::gp_Ax2* __A2 = Module1._ToCPP(A2);
                
            // All three Mirror overloads call Module1.byxf with the cone and a converted argument;
            // the argument type (gp_Ax2, gp_Ax1 or gp_Pnt) selects which byxf overload runs.
            Module1.byxf(_this_nativeInstance, __A2);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 为了得到一个面关于点"P"的相对位置，"A2"的作用是垂直和平行的
        /// 此平面上的方向. 这个不改变"Location" 位置和主半角.
        /// </summary>
        public unsafe void Mirror(gp_Ax1 A1)
        {
            global::gp_Cone* _this_nativeInstance = this.NativeInstance;
            
            global::gp_Ax1* __A2 = Module1._ToCPP(A1);
                
            // The converted gp_Ax1 is named __A2 but is the A1 argument.
            Module1.byxf(_this_nativeInstance, __A2);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 为了得到一个面关于点"P"的相对位置，"A2"的作用是垂直和平行的
        /// 此平面上的方向. 这个不改变"Location" 位置和主半角.
        /// </summary>
        public unsafe void Mirror(gp_Pnt P)
        {
            global::gp_Cone* _this_nativeInstance = this.NativeInstance;
            
            global::gp_Pnt* __A2 = Module1._ToCPP(P);
                
            // Here the mirror argument is a point converted with _ToCPP.
            Module1.byxf(_this_nativeInstance, __A2);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 为了得到一个面"A1"使用与角度一样，"A2"为旋转轴.
        /// </summary>
        public unsafe void Rotate(gp_Ax1 A1,System.Double Ang)
        {
            global::gp_Cone* _this_nativeInstance = this.NativeInstance;
            
            global::gp_Ax1* __A1 = Module1._ToCPP(A1);
            
            // The cone goes to Module1.bhdp viewed as gp_Ax3, and Ang is passed through unchanged.
            Module1.bhdp((global::gp_Ax3*)_this_nativeInstance, __A1, Ang);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 转换当前这个这个圆锥面,点"P"的中心和尺寸维度"S".
        /// </summary>
        public unsafe void Scale(gp_Pnt P,System.Double S)
        {
            global::gp_Cone* _this_nativeInstance = this.NativeInstance;
            System.Double __result1305;
                
            global::gp_Pnt* __P = Module1._ToCPP(P);
            
            // Module1.bhdq is given the cone viewed as gp_Ax3; the double at offset 96 is then
            // scaled here in managed code.
            Module1.bhdq((global::gp_Ax3*)_this_nativeInstance, __P, S);
            __result1305 = S * *(double*)((byte*)_this_nativeInstance + 96);
            *(double*)((byte*)_this_nativeInstance + 96) = __result1305;
            // A negative factor would leave a negative value, so its absolute value is stored; for
            // example, 5 with S = -2 gives -10, which is then stored as 10, and with S = 0.5 it
            // becomes 2.5.
            if (__result1305 < 0.0)
            {
                *(double*)((byte*)_this_nativeInstance + 96) = -(__result1305);
            }
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 通过一个三维坐标系变换"T"来变换这个面.
        /// </summary>
        public unsafe void Transform(gp_Trsf T)
        {
            global::gp_Cone* _this_nativeInstance = this.NativeInstance;
            
            global::gp_Trsf* __T = Module1._ToCPP(T);
                
            // Unlike Rotate and Scale, the cone pointer is passed to Module1.bheo with its own
            // type.
            Module1.bheo(_this_nativeInstance, __T);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 使用两个点"P1"和"P2"确定变换"T":
        /// P2 = T(P1) = P1 + (p2_x - p1_x, p2_y - p1_y, p2_z - p1_z)
        /// 来定义变换的参数
        /// </summary>
        public unsafe void Translate(gp_Pnt P1,gp_Pnt P2)
        {
            global::gp_Cone* _this_nativeInstance = this.NativeInstance;
            // P2 is converted before P1, but Module1.bhds receives them in the order P1, P2, with
            // the cone viewed as gp_Ax3.
            global::gp_Pnt* __P2 = Module1._ToCPP(P2);
                
            global::gp_Pnt* __P1 = Module1._ToCPP(P1);
            
            Module1.bhds((global::gp_Ax3*)_this_nativeInstance, __P1, __P2);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 根据矢量"V"转换远点的面.
        /// </summary>
        public unsafe void Translate(gp_Vec V)
        {
            global::gp_Cone* _this_nativeInstance = this.NativeInstance;
                
            // Only the first three doubles of the cone are changed, each increased by the matching
            // component of V; for example, (1, 2, 3) with V = (10, 0, -1) becomes (11, 2, 2).
            global::gp_XYZ* vector = (global::gp_XYZ*)Module1._ToCPP(V);
            *(System.Double*) _this_nativeInstance = *(double*)vector + *(double*)_this_nativeInstance;
            *((System.Double*) _this_nativeInstance+1) = *((double*)vector + 1) + *((double*)_this_nativeInstance+1);
            *((System.Double*) _this_nativeInstance+2) = *((double*)vector + 2) + *((double*)_this_nativeInstance+2);
            
            System.GC.KeepAlive(this);
        }
    }
    
}
