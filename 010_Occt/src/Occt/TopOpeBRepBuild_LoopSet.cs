using System;
using System.Runtime.InteropServices;
using Occt;
using NativeHandles;

namespace Occt
{
    /// <summary>
    /// Builder loop set: 
        ///  - contains a list of TopoDS wires
        ///  - with info on wires shape
        ///  to build a BLOC with bez loops on bez surfaces
        /// To Build :
        ///         S(UV) of surface
        ///         WC       of wire
        ///         WSC      of wire on surface
        ///         WF face of wire
    /// </summary>
    public unsafe partial class TopOpeBRepBuild_LoopSet : LoopSetBase
    {
        #region 构造函数
        #region To
        /// <summary>
        /// 获取指针
        /// </summary>
        /// <param name="instancePtr">实例指针</param>
        /// <returns>TopOpeBRepBuild_LoopSet 指针</returns>
        public static global::TopOpeBRepBuild_LoopSet* To(System.IntPtr instancePtr)
        {
            // Maps IntPtr.Zero to a null native pointer.
            return instancePtr == System.IntPtr.Zero ? null : (global::TopOpeBRepBuild_LoopSet*)instancePtr;
        }
        #endregion
        #region Cast
        /// <summary>
        /// 指针转换
        /// </summary>
        /// <param name="instance">转换前的实例</param>
        /// <param name="deleteOnFinalize">是否自动销毁实例</param>
        /// <returns>转换后的实例</returns>
        public static TopOpeBRepBuild_LoopSet Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Returns null for IntPtr.Zero. deleteOnFinalize decides whether this wrapper frees
            // the native loop set.
            return instance == System.IntPtr.Zero ? null : new TopOpeBRepBuild_LoopSet((global::TopOpeBRepBuild_LoopSet*)instance, deleteOnFinalize);
        }
        /// <summary>
        /// 指针转换
        /// </summary>
        /// <param name="instance">转换前的实例</param>
        /// <returns>转换后的实例</returns>
        public static TopOpeBRepBuild_LoopSet Cast(System.IntPtr instance)
        {
            // Ownership is left to the single-argument constructor.
            return instance == System.IntPtr.Zero ? null : new TopOpeBRepBuild_LoopSet((global::TopOpeBRepBuild_LoopSet*)instance);
        }
        #endregion
        #region Clone
        /// <summary>
        /// 创建当前实例的浅表副本
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The copy shares the same native loop set pointer; no native data is duplicated.
            return new TopOpeBRepBuild_LoopSet(NativeInstance, false);
        }
        #endregion
        #region 属性
        #endregion
        #region 方法
        #endregion
        #endregion
    }
}
