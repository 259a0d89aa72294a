using NativeHandles;
namespace Occt
{
	/// <summary>
    /// <para>This class provides the description of a circle of given radius</para>
    /// <para>tangent to a curve at a given tangency point Pt and</para>
    /// <para>with the orientation Position.</para>
	/// </summary>
	/// <remarks>
    /// <para>In this package we consider that a line, a circle a parabola,</para>
    /// <para>an hyperbola or an ellipse can be like ''Position'' curves.</para>
    /// <para>For example, we can find a line which is incident to a parabola, which</para>
    /// <para>is parallel to an ellipse and tangent to a circle.</para>
    /// <para>The difference between a ''curve'' and a position curve is the</para>
    /// <para>notion of orientation For the parabola a ''position'' curve can</para>
    /// <para>be outward or inward oriented.</para>
	/// </remarks>
	public partial class Geom2dGcc_Circ2dTanOnRadGeo : CircTanOnRadGeoNative
	{
        
        /// <summary>
        ///  返回Geom2dGcc_Circ2dTanOnRadGeo 实例的指针
        /// </summary>
        /// <param name="instancePtr">Geom2dGcc_Circ2dTanOnRadGeo 实例的指针</param>
        /// <returns>Geom2dGcc_Circ2dTanOnRadGeo 实例的指针</returns>
        public static unsafe global::Geom2dGcc_Circ2dTanOnRadGeo* To(System.IntPtr instancePtr)
        {
            // A zero handle maps to a null typed pointer, so callers can check the result against
            // null.
            if(instancePtr == System.IntPtr.Zero)
            	return null;
		
			return (global::Geom2dGcc_Circ2dTanOnRadGeo*)instancePtr.ToPointer();
        }
        
        
        /// <summary>
        /// 将指针instance转换为Geom2dGcc_Circ2dTanOnRadGeo对象
        /// </summary>
        /// <param name="instance">Geom2dGcc_Circ2dTanOnRadGeo对象指针</param>
        /// <param name="deleteOnFinalize">是否自动销毁</param>
        /// <returns>Geom2dGcc_Circ2dTanOnRadGeo实例</returns>
        public static unsafe Geom2dGcc_Circ2dTanOnRadGeo Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero handle returns null rather than an already-disposed wrapper. deleteOnFinalize
            // decides whether this wrapper frees the native object.
            if (instance == System.IntPtr.Zero)
	           return null;
            else
                return new Geom2dGcc_Circ2dTanOnRadGeo((global::Geom2dGcc_Circ2dTanOnRadGeo*)(instance.ToPointer()), deleteOnFinalize);
        }
        
        /// <summary>
        /// 将指针instance转换为Geom2dGcc_Circ2dTanOnRadGeo对象
        /// </summary>
        /// <param name="instance">Geom2dGcc_Circ2dTanOnRadGeo对象指针</param>
        /// <returns>Geom2dGcc_Circ2dTanOnRadGeo实例</returns>
        public static unsafe Geom2dGcc_Circ2dTanOnRadGeo Cast(System.IntPtr instance)
        {
            // This overload makes the wrapper the owner, so disposal or finalization destroys the
            // native object.
            if (instance == System.IntPtr.Zero)
	           return null;
            else
                return new Geom2dGcc_Circ2dTanOnRadGeo((global::Geom2dGcc_Circ2dTanOnRadGeo*)(instance.ToPointer()));
        }
		
        /// <summary>
        /// 克隆当前实例
        /// </summary>
        /// <returns>返回克隆版本</returns>
        public override unsafe object Clone()
        {
			return new Geom2dGcc_Circ2dTanOnRadGeo(this.NativeInstance, false);
        }

	}
}
