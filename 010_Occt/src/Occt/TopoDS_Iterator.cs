using System;
using System.Runtime.InteropServices;
using Occt;
using NativeHandles;

namespace Occt
{
    /// <summary>
    /// This class is used to explore the direct sub-shapes of a shape.
	///  If a shape has orientation FORWARD or REVERSED
	///  this orientation is passed to its sub shapes.
	///  If the orientation <op>of the sub-shape</op> is internal or external,
	///  it is not passed to its sub-shapes.
	///  If the sub-shape has a location the location is
	///  passed to its sub-shapes.
    /// </summary>
    public unsafe partial class TopoDS_Iterator : TopoDSIteratorHandle
    {
        #region 构造函数
        #region To
        /// <summary>
        /// 获取指针
        /// </summary>
        /// <param name="instancePtr">实例指针</param>
        /// <returns>TopoDS_Iterator 指针</returns>
        public static global::TopoDS_Iterator* To(System.IntPtr instancePtr)
        {
            // Hides the base To with the same null mapping, typed to the iterator class.
            return instancePtr == System.IntPtr.Zero ? null : (global::TopoDS_Iterator*)instancePtr;
        }
        #endregion
        #region Cast
        /// <summary>
        /// 指针转换
        /// </summary>
        /// <param name="instance">转换前的实例</param>
        /// <param name="deleteOnFinalize">是否自动销毁实例</param>
        /// <returns>转换后的实例</returns>
        public static TopoDS_Iterator Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Returns null for IntPtr.Zero. Otherwise deleteOnFinalize sets whether this wrapper
            // frees the native iterator on disposal.
            return instance == System.IntPtr.Zero ? null : new TopoDS_Iterator((global::TopoDS_Iterator*)instance, deleteOnFinalize);
        }
        /// <summary>
        /// 指针转换
        /// </summary>
        /// <param name="instance">转换前的实例</param>
        /// <returns>转换后的实例</returns>
        public static TopoDS_Iterator Cast(System.IntPtr instance)
        {
            // Without an ownership flag, the single-argument constructor decides whether the
            // wrapper frees the pointer.
            return instance == System.IntPtr.Zero ? null : new TopoDS_Iterator((global::TopoDS_Iterator*)instance);
        }
        #endregion
        #region Clone
        /// <summary>
        /// 创建当前实例的浅表副本
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Shares the native iterator pointer, so both wrappers see the same position. The
            // clone does not own it.
            return new TopoDS_Iterator(NativeInstance, false);
        }
        #endregion
        #region 属性
        #endregion
        #region 方法
        #region Initialize
        
        /// <summary>
        /// Initializes <self> to iterate on the shape <S>.This
		///  constructor causes the sub shapes to be cumulated with
		///  its orientation and location.
        /// </summary>
        public void Initialize(TopoDS_Shape S) { Module1.ccnl(NativeInstance, Module1._ToCPP(S), true, true); GC.KeepAlive(this); }
        #endregion
        #region Initialize
        
        /// <summary>
        /// Initializes <self> to iterate on the shape <S> and cumulates
		/// Orientations if <cumOri> is true.
		///  The location of the resulting sub-shapes is identity
		///  if <cumLoc> is false.
        /// </summary>
        public void Initialize(TopoDS_Shape S, bool cumOri) { Module1.ccnl(NativeInstance, Module1._ToCPP(S), cumOri, true); GC.KeepAlive(this); }
        #endregion
        #region Initialize
        
        /// <summary>
        /// Initializes <self> to iterate on the shape <S> and cumulates
		/// Orientations if <cumOri> is true
		/// and Locations if <cumLoc> is true.
        /// </summary>
        public void Initialize(TopoDS_Shape S, bool cumOri, bool cumLoc) { Module1.ccnl(NativeInstance, Module1._ToCPP(S), cumOri, cumLoc); GC.KeepAlive(this); }
        #endregion
        #region More
        /// <summary>
        /// Returns <True> if there is a current item in the exploration. 
        /// </summary>
        public bool More { [return: MarshalAs(UnmanagedType.U1)] get { var ret = (*(int*)((byte*)NativeInstance + 12) != 0 ? 1 : 0) != 0; GC.KeepAlive(this); return ret; } }
        #endregion
        #region Next
        
        /// <summary>
        /// Moves to the next Shape in the exploration. 
        /// </summary>
        public void Next() {Module1.ccnk(NativeInstance); GC.KeepAlive(this); }
        #endregion
        #region Value
        /// <summary>
        /// Returns the current shape in the exploration. 
        /// </summary>
        public Occt.TopoDS_Shape Value { get { var __ret = Module1._ToNET(Module1.buek(NativeInstance)); GC.KeepAlive(this); return __ret; } }
        #endregion
        #endregion
        #endregion
    }
}
