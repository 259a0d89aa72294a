/*
 * Wraps a native BRepTools_TrsfModification on top of BRepTools_Modification, adding the native
 * type descriptor and a DownCast that returns the most specific registered managed wrapper for a
 * pointer.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Reflection;
using Occt;

namespace Occt
{
    /// <summary>
    /// 包：BRepTools
    /// <para>类型：类</para>
    /// </summary>
    public unsafe partial class BRepTools_TrsfModification : BRepTools_Modification
    {
        #region 构造函数
        public BRepTools_TrsfModification(System.IntPtr intPtr)
            : base((global::BRepTools_Modification*)intPtr.ToPointer())
        {

        }
        /// <summary>
        /// The pointer is reinterpreted as BRepTools_Modification* for the base.
        /// </summary>
        public BRepTools_TrsfModification(global::BRepTools_TrsfModification* instance)
            : base((global::BRepTools_Modification*)instance)
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="init">初始化值模式</param>
        public BRepTools_TrsfModification(NativeInit.InitMode init)
            : base(init)
        {
        }
        #endregion
		
		#region 属性
        public static Standard_Type type_descriptor
        {
            get
            {
                // Each read makes a new Standard_Type wrapper from Module1.bujb via
                // Module1._ToNET.
                return Module1._ToNET(Module1.bujb());
            }
        }
        #endregion

        #region 静态方法
        public static BRepTools_TrsfModification DownCast(global::BRepTools_TrsfModification* val)
        {
            if (val == null) { return null; }
            object ret;
            object[] resultArgs=new object[1];
            Type type = typeof(BRepTools_TrsfModification);
            // Registered subclasses in Standard_Transient.classTree.subclassMap get the first say:
            // each one's public static DownCast is invoked with the same IntPtr, and the first
            // non-null result is returned.
            if(Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type sonType in Standard_Transient.classTree.subclassMap[type])
                {
                    resultArgs[0]=new System.IntPtr(val);
                    ret=sonType.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, resultArgs);
                    if(ret!=null)
                    {
                        return (BRepTools_TrsfModification)ret;
                    }
                }
            }
            // With no subclass registered or none answering, a plain wrapper is made, so a
            // non-null pointer never yields null here.
            return new BRepTools_TrsfModification(val);

        }

        public static BRepTools_TrsfModification DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and so returns null.
            return DownCast((global::BRepTools_TrsfModification*)val.ToPointer());
        }
        #endregion
    }
}
