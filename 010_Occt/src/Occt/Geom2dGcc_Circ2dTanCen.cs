using NativeHandles;
namespace Occt
{
	/// <summary>
    /// <para>This class provides the description of a circle of center tanPt1 and tangent to</para>
    /// <para>the curve on the center point on<c> tanPt1</c></para>
	/// </summary>
	public partial class Geom2dGcc_Circ2dTanCen : CircTanCenNative
	{
        
        /// <summary>
        ///  返回Geom2dGcc_Circ2dTanCen 实例的指针
        /// </summary>
        /// <param name="instancePtr">Geom2dGcc_Circ2dTanCen 实例的指针</param>
        /// <returns>Geom2dGcc_Circ2dTanCen 实例的指针</returns>
        public static unsafe global::Geom2dGcc_Circ2dTanCen* To(System.IntPtr instancePtr)
        {
            // A zero handle maps to a null typed pointer, so callers can test the result against
            // null instead of IntPtr.Zero.
            if(instancePtr == System.IntPtr.Zero)
            	return null;
		
			return (global::Geom2dGcc_Circ2dTanCen*)instancePtr.ToPointer();
        }
        
        
        /// <summary>
        /// 将指针instance转换为Geom2dGcc_Circ2dTanCen对象
        /// </summary>
        /// <param name="instance">Geom2dGcc_Circ2dTanCen对象指针</param>
        /// <param name="deleteOnFinalize">是否自动销毁</param>
        /// <returns>Geom2dGcc_Circ2dTanCen实例</returns>
        public static unsafe Geom2dGcc_Circ2dTanCen Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle yields no wrapper at all rather than one that reports IsDisposed from
            // the start.
            if (instance == System.IntPtr.Zero)
	           return null;
            else
                return new Geom2dGcc_Circ2dTanCen((global::Geom2dGcc_Circ2dTanCen*)(instance.ToPointer()), deleteOnFinalize);
        }
        
        /// <summary>
        /// 将指针instance转换为Geom2dGcc_Circ2dTanCen对象
        /// </summary>
        /// <param name="instance">Geom2dGcc_Circ2dTanCen对象指针</param>
        /// <returns>Geom2dGcc_Circ2dTanCen实例</returns>
        public static unsafe Geom2dGcc_Circ2dTanCen Cast(System.IntPtr instance)
        {
            // This overload gives the new wrapper ownership, so the native object is destroyed
            // when the wrapper is disposed or finalized.
            if (instance == System.IntPtr.Zero)
	           return null;
            else
                return new Geom2dGcc_Circ2dTanCen((global::Geom2dGcc_Circ2dTanCen*)(instance.ToPointer()));
        }
		
        /// <summary>
        /// 克隆当前实例
        /// </summary>
        /// <returns>返回克隆版本</returns>
        public override unsafe object Clone()
        {
			return new Geom2dGcc_Circ2dTanCen(this.NativeInstance, false);
        }

	}
}
