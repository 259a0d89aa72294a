using NativeHandles;
namespace Occt
{
	/// <summary>
    /// This package provides various functions used to deal with curves.
	/// </summary>
	public partial class Geom2dGcc_CurveTool : CurveToolNative
	{
        
        /// <summary>
        ///  返回Geom2dGcc_CurveTool 实例的指针
        /// </summary>
        /// <param name="instancePtr">Geom2dGcc_CurveTool 实例的指针</param>
        /// <returns>Geom2dGcc_CurveTool 实例的指针</returns>
        public static unsafe global::Geom2dGcc_CurveTool* To(System.IntPtr instancePtr)
        {
            // A zero handle maps to a null typed pointer.
            if(instancePtr == System.IntPtr.Zero)
            	return null;
		
			return (global::Geom2dGcc_CurveTool*)instancePtr.ToPointer();
        }
        
        
        /// <summary>
        /// 将指针instance转换为Geom2dGcc_CurveTool对象
        /// </summary>
        /// <param name="instance">Geom2dGcc_CurveTool对象指针</param>
        /// <param name="deleteOnFinalize">是否自动销毁</param>
        /// <returns>Geom2dGcc_CurveTool实例</returns>
        public static unsafe Geom2dGcc_CurveTool Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle returns null instead of a disposed wrapper. deleteOnFinalize sets
            // ownership.
            if (instance == System.IntPtr.Zero)
	           return null;
            else
                return new Geom2dGcc_CurveTool((global::Geom2dGcc_CurveTool*)(instance.ToPointer()), deleteOnFinalize);
        }
        
        /// <summary>
        /// 将指针instance转换为Geom2dGcc_CurveTool对象
        /// </summary>
        /// <param name="instance">Geom2dGcc_CurveTool对象指针</param>
        /// <returns>Geom2dGcc_CurveTool实例</returns>
        public static unsafe Geom2dGcc_CurveTool Cast(System.IntPtr instance)
        {
            // The new wrapper owns the pointer and frees it on dispose or finalization.
            if (instance == System.IntPtr.Zero)
	           return null;
            else
                return new Geom2dGcc_CurveTool((global::Geom2dGcc_CurveTool*)(instance.ToPointer()));
        }
		
        /// <summary>
        /// 克隆当前实例
        /// </summary>
        /// <returns>返回克隆版本</returns>
        public override unsafe object Clone()
        {
			return new Geom2dGcc_CurveTool(this.NativeInstance, false);
        }

	}
}
