using NativeHandles;
namespace Occt
{
	/// <summary>
    /// <para>This class provides the description of a circle of</para>
    /// <para>given radius tangent to a curve at a given tangency point Pt and</para>
	/// </summary>
	public partial class Geom2dGcc_Circ2dTanOnRad : CircTanOnRadNative
	{
        
        /// <summary>
        ///  返回Geom2dGcc_Circ2dTanOnRad 实例的指针
        /// </summary>
        /// <param name="instancePtr">Geom2dGcc_Circ2dTanOnRad 实例的指针</param>
        /// <returns>Geom2dGcc_Circ2dTanOnRad 实例的指针</returns>
        public static unsafe global::Geom2dGcc_Circ2dTanOnRad* To(System.IntPtr instancePtr)
        {
            // A zero handle maps to a null typed pointer.
            if(instancePtr == System.IntPtr.Zero)
            	return null;
		
			return (global::Geom2dGcc_Circ2dTanOnRad*)instancePtr.ToPointer();
        }
        
        
        /// <summary>
        /// 将指针instance转换为Geom2dGcc_Circ2dTanOnRad对象
        /// </summary>
        /// <param name="instance">Geom2dGcc_Circ2dTanOnRad对象指针</param>
        /// <param name="deleteOnFinalize">是否自动销毁</param>
        /// <returns>Geom2dGcc_Circ2dTanOnRad实例</returns>
        public static unsafe Geom2dGcc_Circ2dTanOnRad Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle gives null instead of a wrapper that is already disposed.
            // deleteOnFinalize sets whether the wrapper owns the native object.
            if (instance == System.IntPtr.Zero)
	           return null;
            else
                return new Geom2dGcc_Circ2dTanOnRad((global::Geom2dGcc_Circ2dTanOnRad*)(instance.ToPointer()), deleteOnFinalize);
        }
        
        /// <summary>
        /// 将指针instance转换为Geom2dGcc_Circ2dTanOnRad对象
        /// </summary>
        /// <param name="instance">Geom2dGcc_Circ2dTanOnRad对象指针</param>
        /// <returns>Geom2dGcc_Circ2dTanOnRad实例</returns>
        public static unsafe Geom2dGcc_Circ2dTanOnRad Cast(System.IntPtr instance)
        {
            // The wrapper created here owns the pointer and destroys it on dispose or
            // finalization.
            if (instance == System.IntPtr.Zero)
	           return null;
            else
                return new Geom2dGcc_Circ2dTanOnRad((global::Geom2dGcc_Circ2dTanOnRad*)(instance.ToPointer()));
        }
		
        /// <summary>
        /// 克隆当前实例
        /// </summary>
        /// <returns>返回克隆版本</returns>
        public override unsafe object Clone()
        {
			return new Geom2dGcc_Circ2dTanOnRad(this.NativeInstance, false);
        }

	}
}
