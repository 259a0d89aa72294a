using System;
using System.Runtime.InteropServices;
using Occt;
using NativeHandles;

namespace Occt
{
    /// <summary>
    /// This class is used for exploring a shape.
	///  By default the explorer iterates on
	///  all the <HShape> sub-shapes of the given type
	///  <ToFind> contained in the shape. With a <HShape>
	///  of type iterator. the shapes contained in this
	///  are enumerated.
	///  The search may be restricted by specifying which type of shape may be encountered in the exploration and which one has to be avoided.
	///  Example results obtained for
	///  type(HDShape) == STANDARD_TYPE(TopoDS_Wire) and option == 'TAvoid_Shape'.  Encountered | Not shape is a wire | Avoided | Explored | Wire                 |  Not explored Shape                | X Edge                 | X Face                 | X
    /// </summary>
    public unsafe partial class TopExp_Explorer : ExplorerDeleter
    {
        #region 构造函数
        #region To
        /// <summary>
        /// 获取指针
        /// </summary>
        /// <param name="instancePtr">实例指针</param>
        /// <returns>TopExp_Explorer 指针</returns>
        public new static global::TopExp_Explorer* To(System.IntPtr instancePtr)
        {
            // A zero pointer maps to a null native pointer, so callers can test the result against
            // null instead of IntPtr.Zero.
            return instancePtr == System.IntPtr.Zero ? null : (global::TopExp_Explorer*)instancePtr;
        }
        #endregion
        #region Cast
        /// <summary>
        /// 指针转换
        /// </summary>
        /// <param name="instance">转换前的实例</param>
        /// <param name="deleteOnFinalize">是否自动销毁实例</param>
        /// <returns>转换后的实例</returns>
        public new static TopExp_Explorer Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer yields no wrapper at all, so callers must null-check the result.
            // deleteOnFinalize decides whether this wrapper frees the native explorer when it is
            // disposed.
            return instance == System.IntPtr.Zero ? null : new TopExp_Explorer((global::TopExp_Explorer*)instance, deleteOnFinalize);
        }
        /// <summary>
        /// 指针转换
        /// </summary>
        /// <param name="instance">转换前的实例</param>
        /// <returns>转换后的实例</returns>
        public new static TopExp_Explorer Cast(System.IntPtr instance)
        {
            // This overload leaves ownership to the single-argument constructor, so the new
            // wrapper may free the native explorer when disposed. Pass false to the other overload
            // for pointers owned elsewhere.
            return instance == System.IntPtr.Zero ? null : new TopExp_Explorer((global::TopExp_Explorer*)instance);
        }
        #endregion
        #region Clone
        /// <summary>
        /// 创建当前实例的浅表副本
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The copy wraps the same native explorer pointer. No native data is duplicated, so
            // both wrappers advance the same exploration state.
            return new TopExp_Explorer(NativeInstance, false);
        }
        #endregion
        #region 属性
        #endregion
        #region 方法
        #region Init
        
        /// <summary>
        /// Sets the explorer ready to explore shape <S> to find
		/// shapes of type <ToFind>. 
        /// </summary>
        public void Init(TopoDS_Shape S, TopAbs_ShapeEnum ToFind) { Module1.btml(NativeInstance, Module1._ToCPP(S), (global::TopAbs_ShapeEnum)ToFind, (global::TopAbs_ShapeEnum)TopAbs_ShapeEnum.TopAbs_SHAPE); GC.KeepAlive(this); }
        #endregion
        #region Init
        
        /// <summary>
        /// Sets the explorer ready to explore shape <S> to find
		/// shapes of type <ToFind>but avoiding to explore
		/// shapes of type <ToAvoid>. 
        /// </summary>
        public void Init(TopoDS_Shape S, TopAbs_ShapeEnum ToFind, TopAbs_ShapeEnum ToAvoid) { Module1.btml(NativeInstance, Module1._ToCPP(S), (global::TopAbs_ShapeEnum)ToFind, (global::TopAbs_ShapeEnum)ToAvoid); GC.KeepAlive(this); }
        #endregion
        #region More
        /// <summary>
        /// Returns <True> if there are more shapes in the exploration. 
        /// </summary>
        public bool More { [return: MarshalAs(UnmanagedType.U1)] get { var ret = Module1.btmo(NativeInstance) != 0; GC.KeepAlive(this); return ret; } }
        #endregion
        #region Next
        
        /// <summary>
        /// Moves to the next Shape in the exploration. 
        /// </summary>
        public void Next() {Module1.bssv(NativeInstance); GC.KeepAlive(this); }
        #endregion
        #region Current
        /// <summary>
        /// Returns the current shape in the exploration. 
        /// </summary>
        public Occt.TopoDS_Shape Current { get { var __ret = Module1._ToNET(Module1.btmm(NativeInstance)); GC.KeepAlive(this); return __ret; } }
        #endregion
        #region ReInit
        
        /// <summary>
        /// Reset a previous explorer at the beginning of its
		/// exploration. No new Init is necessary. 
        /// </summary>
        public void ReInit() {Module1.btmk(NativeInstance); GC.KeepAlive(this); }
        #endregion
        #region Depth
        /// <summary>
        /// Depth of the current sub-shape.
		///  If E is face the <Depth> is :| EShapeE -> TopoDS: :Depth(E) + 1 Vertex in
		///  | FShapeE -> TopoDS: :Depth(E) + 1 Edge in Face                 |
		///         | WShapeE -> TopoDS::Depth(W) + 1 Edge in Wire                 |
		///         | ShellShapeE -> TopoDS: :Depth(Shell) + 1 Face in Shell                 |
		///         | SoShapeE -> TopoDS: :Depth(So) + 1 Shell in Solid                 |
		///         | CSoShapeE -> TopoDS::Depth(CSo) + 1 Solid in Compsolid                 |
		///         | C -> TopoDS: :Depth(C) + 1 Shape in Compound                 |
        /// </summary>
        public int Depth { get { var __ret = *(int*)((byte*)NativeInstance + 16); GC.KeepAlive(this); return __ret; } }
        #endregion
        #region Clear
        
        /// <summary>
        /// Clears the content of the explorer. 
        /// </summary>
        public void Clear() {Module1.ccmy(NativeInstance); GC.KeepAlive(this); }
        #endregion
        #endregion
        #endregion
    }
}
