/*
 * Wraps a native TopoDS_TSolid pointer, upcast and kept by the TopoDS_TShape base. DownCast looks
 * up managed subclasses registered for TopoDS_TSolid and lets each try the pointer before building
 * a plain TopoDS_TSolid.
 */
using System;
using Occt;
using NativeHandles;

namespace Occt
{
    /// <summary>
    /// Handle class for TopoDS_Solid binding to Transient 
    /// </summary>
    public unsafe class TopoDS_TSolid : TopoDS_TShape
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="instance">对象实例</param>
        public TopoDS_TSolid(global::TopoDS_TSolid* instance)
            : base((global::TopoDS_TShape*)instance)
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="init">初始化方式</param>
        public TopoDS_TSolid(NativeInit.InitMode init) : base(init) { }
        #endregion
        #region 属性
        #region type_descriptor
		/// <summary>
		/// Each access calls Module1.ccof and wraps the result with _ToNET.
		/// </summary>
		public static Occt.Standard_Type type_descriptor { get { var __ret = Module1._ToNET(Module1.ccof()); return __ret; } }
        #endregion
        #endregion
        #region 方法
        #region DownCast
        /// <summary>
        /// 对象类型向下转型
        /// </summary>
        /// <param name="val">To be downcasted</param>
        public new static TopoDS_TSolid DownCast(global::TopoDS_TSolid* val)
        {
            // A null pointer returns null instead of an empty wrapper.
            if (null == val)
            {
                return null;
            }
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(TopoDS_TSolid)))
            {
                foreach (Type item in Standard_Transient.classTree.subclassMap[typeof(TopoDS_TSolid)])
                {
                    // Uses reflection on the public static DownCast of each registered subclass,
                    // passing the pointer as IntPtr. A non-null result ends the search, so earlier
                    // entries in the list take priority.
                    object ret = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { (IntPtr)val });
                    if (null != ret)
                    {
                        return (TopoDS_TSolid)ret;
                    }
                }
            }
            // Default when subclassMap has no entry for TopoDS_TSolid or no subclass accepted the
            // pointer.
            return new TopoDS_TSolid(val);
        }
        /// <summary>
        /// 对象类型向下转型
        /// </summary>
        /// <param name="val">To be downcasted</param>
        public new static TopoDS_TSolid DownCast(System.IntPtr val)
        {
            return DownCast((global::TopoDS_TSolid*)val);
        }
        #endregion
        #endregion
    }
}
