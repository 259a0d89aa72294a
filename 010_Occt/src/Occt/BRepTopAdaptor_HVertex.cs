/*
 * Wraps a native BRepTopAdaptor_HVertex on the Adaptor3d_HVertex wrapper, adding its native type
 * descriptor and a DownCast that prefers the most specific registered managed wrapper.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Reflection;
using Occt;

namespace Occt
{
    /// <summary>
    /// 包：BRepTopAdaptor
    /// <para>类型：类</para>
    /// </summary>
    public unsafe partial class BRepTopAdaptor_HVertex : Adaptor3d_HVertex
    {
        #region 构造函数
        public BRepTopAdaptor_HVertex(System.IntPtr intPtr)
            : base((global::Adaptor3d_HVertex*)intPtr.ToPointer())
        {

        }
        /// <summary>
        /// The pointer is handed to the base reinterpreted as Adaptor3d_HVertex*.
        /// </summary>
        public BRepTopAdaptor_HVertex(global::BRepTopAdaptor_HVertex* instance)
            : base((global::Adaptor3d_HVertex*)instance)
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="init">初始化值模式</param>
        public BRepTopAdaptor_HVertex(NativeInit.InitMode init)
            : base(init)
        {
        }
        #endregion
		
		#region 属性
        public static Standard_Type type_descriptor
        {
            get
            {
                // A new Standard_Type wrapper is built from Module1.bujn through Module1._ToNET on
                // each read.
                return Module1._ToNET(Module1.bujn());
            }
        }
        #endregion

        #region 静态方法
        public static BRepTopAdaptor_HVertex DownCast(global::BRepTopAdaptor_HVertex* val)
        {
            if (val == null) { return null; }
            object ret;
            object[] resultArgs=new object[1];
            Type type = typeof(BRepTopAdaptor_HVertex);
            // Each subclass registered for this type in Standard_Transient.classTree.subclassMap
            // has its public static DownCast invoked with the same IntPtr; the first non-null
            // result is returned.
            if(Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type sonType in Standard_Transient.classTree.subclassMap[type])
                {
                    resultArgs[0]=new System.IntPtr(val);
                    ret=sonType.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, resultArgs);
                    if(ret!=null)
                    {
                        return (BRepTopAdaptor_HVertex)ret;
                    }
                }
            }
            // Fallback when no subclass answers: a non-null pointer always ends up wrapped, never
            // null.
            return new BRepTopAdaptor_HVertex(val);

        }

        public static BRepTopAdaptor_HVertex DownCast(System.IntPtr val)
        {
            // Zero becomes a null pointer, which the overload above turns into null.
            return DownCast((global::BRepTopAdaptor_HVertex*)val.ToPointer());
        }
        #endregion
    }
}
