/*
 * Wraps a native TopoDS_HShape pointer, which is passed upcast to the Standard_Transient base.
 * DownCast returns the most specific registered managed wrapper for a raw pointer, or a plain
 * TopoDS_HShape if none is found. Shape reads and writes the shape stored at a fixed offset inside
 * the native object.
 */
using System;
using Occt;
using NativeHandles;

namespace Occt
{
    /// <summary>
    /// Handle class for TopoDS_Shape binding to Transient 
    /// </summary>
    public unsafe partial class TopoDS_HShape : Standard_Transient
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="instance">对象实例</param>
        public TopoDS_HShape(global::TopoDS_HShape* instance)
            : base((global::Standard_Transient*)instance)
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="init">初始化方式</param>
        public TopoDS_HShape(NativeInit.InitMode init) : base(init) { }
        #endregion
        #region 属性
        #region type_descriptor
		/// <summary>
		/// Each read calls Module1.ccnj afresh; nothing is cached here.
		/// </summary>
		public static Occt.Standard_Type type_descriptor { get { var __ret = Module1._ToNET(Module1.ccnj()); return __ret; } }
        #endregion
        #endregion
        #region 方法
        #region DownCast
        /// <summary>
        /// 对象类型向下转型
        /// </summary>
        /// <param name="val">To be downcasted</param>
        public new static TopoDS_HShape DownCast(global::TopoDS_HShape* val)
        {
            if (null == val)
            {
                return null;
            }
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(TopoDS_HShape)))
            {
                foreach (Type item in Standard_Transient.classTree.subclassMap[typeof(TopoDS_HShape)])
                {
                    // Registered subclasses are tried in list order through their public static
                    // DownCast, with the pointer passed as IntPtr. The first non-null result wins;
                    // otherwise a plain wrapper is built below.
                    object ret = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { (IntPtr)val });
                    if (null != ret)
                    {
                        return (TopoDS_HShape)ret;
                    }
                }
            }
            return new TopoDS_HShape(val);
        }
        /// <summary>
        /// 对象类型向下转型
        /// </summary>
        /// <param name="val">To be downcasted</param>
        public new static TopoDS_HShape DownCast(System.IntPtr val)
        {
            return DownCast((global::TopoDS_HShape*)val);
        }
        #endregion
		/// <summary>
		/// Both accessors use the address 8 bytes past the native object's start, for example
		/// 0x1008 for an object at 0x1000. GC.KeepAlive keeps this wrapper reachable until the
		/// native call returns.
		/// </summary>
		public new Occt.TopoDS_Shape Shape { get { var __ret = Module1._ToNET((global::TopoDS_Shape*)(((byte*)this.Transient) + 8), false); GC.KeepAlive(this); return __ret; } set { Module1.aqmb((global::TopoDS_Shape*)(((byte*)this.Transient) + 8), Module1._ToCPP(value)); GC.KeepAlive(this); } }
        #endregion
    }
}
