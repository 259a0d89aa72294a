/*
 * Lets a Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter pointer be used as an Intf_Polygon2d
 * wrapper. To converts an address to the typed pointer, and the Cast overloads build a wrapper or
 * return null for a zero address. Clone gives a second, non-owning wrapper over the same native
 * polygon.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
    using System.Security;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter
    /// </summary>
    public unsafe partial class Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter : Intf_Polygon2d
    {
        #region 静态函数
        /// <summary>
        /// 类型转换
        /// </summary>
        public static new global::Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter* To(IntPtr instancePtr)
        {
            // The new modifier hides Intf_Polygon2d.To, so the result keeps this class's pointer
            // type.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static new Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter((global::Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        public static new Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter Cast(IntPtr instance)
        {
            // Without a flag argument, ownership is left to the single-pointer constructor.
            return instance == IntPtr.Zero ? null : new Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter((global::Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter*)instance.ToPointer());
        }
        #endregion

        public override unsafe object Clone()
        {
            // Deletion is off for the copy, so disposing it leaves the native polygon alive.
            return new Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter(NativeInstance, false);
        }
    }
}
