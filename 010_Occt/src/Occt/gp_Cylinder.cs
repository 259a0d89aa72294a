/*
 * Managed view of a native gp_Cylinder on top of CylinderWrapper, which handles ownership of the
 * pointer. Its members either call Module1 routines with the cylinder pointer, sometimes
 * reinterpreted as gp_Ax3, gp_Ax1 or gp_Pnt, or read and write doubles at fixed byte offsets (24,
 * 48, 96 and the first three doubles) in place. Each member takes NativeInstance first and
 * finishes with GC.KeepAlive, so the wrapper cannot be finalized during native access.
 */
namespace Occt
{
    /**
    * @brief 圆柱体描述了无限圆柱体面。
    * 圆柱体的特征是其反射半径。它的参照平面位于轴垂直
    * 位置。
    * 我们可以如此定义圆柱体:
    * -# 其主轴由轴的位置定义。它是圆柱体的自然旋转轴和
    * 它通过其中心的轴方向定义了直径(半径参照)
    * -# 圆柱体的原点被定义为主项点，区别于此矢量方向
    * -# 最后，循环体的参照平面最好由底面的半径E和
    * 主平面之间的关系定义，例如:E位于主平面的0水平。在这个平面上规定了作为参照变换定义的'XAxis'。
    * 圆柱体是由底面E定义的，因此主平面是由高度"Param"上方
    * 的位置定义的。
    */
    public partial class gp_Cylinder : NativeHandles.CylinderWrapper
    {
        /**
        * @brief 根据平台对象指针转换
        */
        public static unsafe global::gp_Cylinder* To(System.IntPtr instancePtr)
        {
            // Converts a handle to a typed pointer only; IntPtr.Zero gives null.
            return instancePtr == System.IntPtr.Zero ? null : (global::gp_Cylinder*)instancePtr.ToPointer();
        }

        /**
        * @brief 属性访问器，根据平台对象直接创建对象实例
        */
        public static unsafe gp_Cylinder Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean deleteOnFinalize)
        {
            // Returns null for a zero handle; otherwise the caller's deleteOnFinalize is passed to
            // the new gp_Cylinder.
            return (instance == System.IntPtr.Zero) ? null : new gp_Cylinder((global::gp_Cylinder*)instance.ToPointer(), deleteOnFinalize);
        }

        /**
        * @brief 属性访问器，根据平台对象直接创建对象实例
        */
        public static unsafe gp_Cylinder Cast(System.IntPtr instance)
        {
            // No ownership flag is passed here, so the one-argument constructor decides it.
            return instance == System.IntPtr.Zero ? null : new gp_Cylinder((global::gp_Cylinder*)instance.ToPointer());
        }

        /**
        * @brief 复制一个新的实例
        */
        public override unsafe System.Object Clone()
        {
            // The result wraps this wrapper's own NativeInstance with false as the ownership flag.
            return new gp_Cylinder(this.NativeInstance, false);
        }

        /// <summary>
        /// 倒转底面方向
        /// </summary>
        public unsafe void UReverse()
        {
            
            // Negates in place the three doubles starting at byte offset 48; running it twice
            // gives back the original values.
            global::gp_Dir* d = (global::gp_Dir*)((byte*)this.NativeInstance + 48);
            *(double*)d = -*(double*)d;
            *((double*)d+1) = -*((double*)d+1);
            *((double*)d+2) = -*((double*)d+2);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 倒向轴线方向
        /// XDirection和YDirection被倒向以保持直接的
        /// 本身的定位系统
        /// </summary>
        public unsafe void VReverse()
        {
            
            // Same negation as UReverse but on the three doubles starting at offset 24, also
            // without any native call.
            global::gp_Dir* d = (global::gp_Dir*)((byte*)this.NativeInstance + 24);
            *(double*)d = -*(double*)d;
            *((double*)d+1) = -*((double*)d+1);
            *((double*)d+2) = -*((double*)d+2);
            
            System.GC.KeepAlive(this);
        }
        
        /**
        * @brief 返回true,如果坐标系里本身的曲线是直接的。
        * 坐标系里本身的轴向与曲线方向相反。坐标系里
        * 本身总是直接的 定位系统
        */
        public unsafe System.Boolean Direct
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Module1.aotg receives the cylinder address reinterpreted as gp_Ax3.
                System.Boolean __result = Module1.aotg((global::gp_Ax3*)this.NativeInstance);
                    
                System.GC.KeepAlive(this);
                return __result;
            }
        }
        
        /**
        * @brief 返回圆柱体的主轴
        */
        public unsafe gp_Ax1 Axis
        {
            get
            {
                // The cylinder's own address is given to _ToNET as a gp_Ax1 pointer, with false as
                // the second argument.
                gp_Ax1 __result1277 = Module1._ToNET((global::gp_Ax1*)this.NativeInstance, false);
                    
                System.GC.KeepAlive(this);
                return __result1277;
            }
        }
        
        /**
        * @brief 返回坐标系的原点
        */
        public unsafe gp_Pnt Location
        {
            get
            {
                // The same address is read as a gp_Pnt and passed to _ToNET with false.
                gp_Pnt __result1280 = Module1._ToNET((global::gp_Pnt*)this.NativeInstance, false);
                    
                System.GC.KeepAlive(this);
                return __result1280;
            }
        }
        
        /**
        * @brief 返回圆柱的坐标系
        */
        public unsafe gp_Ax3 Position
        {
            get
            {
                // The address is passed to _ToNET as a gp_Ax3 pointer with false.
                gp_Ax3 __result1281 = Module1._ToNET((global::gp_Ax3*)this.NativeInstance, false);
                    
                System.GC.KeepAlive(this);
                return __result1281;
            }
        }
        
        /**
        * @brief 返回参考坐标系中圆柱的半径
        * 参考值由"Position"确定
        */
        public unsafe System.Double Radius
        {
            get
            {
                // Taken directly from the double at byte offset 96, which Scale also rewrites.
                System.Double result = *(System.Double*)((byte*)this.NativeInstance + 96);

                System.GC.KeepAlive(this);

                return result;
            }
        }
        
        /// <summary>
        /// 返回一个与轴垂直，并在此平面上
        /// 指向对称的点
        /// </summary>
        public unsafe void Mirror(gp_Ax2 A2)
        {
            global::gp_Cylinder* _this_nativeInstance = this.NativeInstance;
            
            global::gp_Ax2* __A2 = Module1._ToCPP(A2);
                
            // Every Mirror overload calls Module1.byxh, and the argument type (gp_Ax2, gp_Ax1 or
            // gp_Pnt) picks the byxh overload.
            Module1.byxh(_this_nativeInstance, __A2);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 返回一个与轴垂直，并在此平面上
        /// 指向对称的点
        /// </summary>
        public unsafe void Mirror(gp_Ax1 A1)
        {
            global::gp_Cylinder* _this_nativeInstance = this.NativeInstance;
            
            global::gp_Ax1* __A2 = Module1._ToCPP(A1);
                
            // The local named __A2 holds the converted A1 argument.
            Module1.byxh(_this_nativeInstance, __A2);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 返回一个与轴垂直，并在此平面上
        /// 指向对称的点
        /// </summary>
        public unsafe void Mirror(gp_Pnt P)
        {
            global::gp_Cylinder* _this_nativeInstance = this.NativeInstance;
            
            global::gp_Pnt* __A2 = Module1._ToCPP(P);
                
            // The point argument is converted with _ToCPP before the mirror call.
            Module1.byxh(_this_nativeInstance, __A2);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 用角度"Ang"和"A1"作为旋转轴返回一个旋转面
        /// </summary>
        public unsafe void Rotate(gp_Ax1 A1,System.Double Ang)
        {
            global::gp_Cylinder* _this_nativeInstance = this.NativeInstance;
            
            global::gp_Ax1* __A1 = Module1._ToCPP(A1);
            
            // Module1.bhdp gets the cylinder viewed as gp_Ax3 and the angle unchanged.
            Module1.bhdp((global::gp_Ax3*)_this_nativeInstance, __A1, Ang);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 转变当前的圆柱体。"S"是比例值，点"P"是局部
        /// 中心
        /// </summary>
        public unsafe void Scale(gp_Pnt P,System.Double S)
        {
            global::gp_Cylinder* _this_nativeInstance = this.NativeInstance;
            System.Double __result1289;
                
            global::gp_Pnt* __P = Module1._ToCPP(P);
            
            // Module1.bhdq receives the cylinder viewed as gp_Ax3, after which the radius slot at
            // offset 96 is multiplied by S here.
            Module1.bhdq((global::gp_Ax3*)_this_nativeInstance, __P, S);
            __result1289 = S * *(double*)((byte*)_this_nativeInstance + 96);
            *(double*)((byte*)_this_nativeInstance + 96) = __result1289;
            // A negative product is flipped to its absolute value; for example, a radius of 4 with
            // S = -3 gives -12 and is stored as 12, and with S = 0 it becomes 0.
            if (__result1289 < 0.0)
            {
                *(double*)((byte*)_this_nativeInstance + 96) = -(__result1289);
            }
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 用三维变换"T"转变圆柱体
        /// </summary>
        public unsafe void Transform(gp_Trsf T)
        {
            global::gp_Cylinder* _this_nativeInstance = this.NativeInstance;
            
            global::gp_Trsf* __T = Module1._ToCPP(T);
                
            // The cylinder pointer goes to Module1.bhet with its own type, not viewed as gp_Ax3.
            Module1.bhet(_this_nativeInstance, __T);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 假定变换"T",使用点"P1"和"P2"
        /// P2 = T(P1) = P1 + (p2_x - p1_x, p2_y - p1_y, p2_z - p1_z)
        /// 定义了坐标变换参数
        /// </summary>
        public unsafe void Translate(gp_Pnt P1,gp_Pnt P2)
        {
            global::gp_Cylinder* _this_nativeInstance = this.NativeInstance;
            // P2 is converted first, but Module1.bhds gets P1 then P2, with the cylinder viewed as
            // gp_Ax3.
            global::gp_Pnt* __P2 = Module1._ToCPP(P2);
                
            global::gp_Pnt* __P1 = Module1._ToCPP(P1);
            
            Module1.bhds((global::gp_Ax3*)_this_nativeInstance, __P1, __P2);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// 根据矢量"V"转换表面
        /// </summary>
        public unsafe void Translate(gp_Vec V)
        {
            global::gp_Cylinder* _this_nativeInstance = this.NativeInstance;
                
            // Adds V's three components to the cylinder's first three doubles and changes nothing
            // else; for example, (0, 5, 2) with V = (1, -5, 3) becomes (1, 0, 5).
            global::gp_XYZ* vector = (global::gp_XYZ*)Module1._ToCPP(V);
            *(System.Double*) _this_nativeInstance = *(double*)vector + *(double*)_this_nativeInstance;
            *((System.Double*) _this_nativeInstance+1) = *((double*)vector + 1) + *((double*)_this_nativeInstance+1);
            *((System.Double*) _this_nativeInstance+2) = *((double*)vector + 2) + *((double*)_this_nativeInstance+2);
            
            System.GC.KeepAlive(this);
        }
    }
    
}
