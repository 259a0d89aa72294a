using System;
using NativeHandles;

namespace Occt
{
    /// <summary>
    /// 类 BiTgte_CurveOnEdge 的封装类
    /// </summary>
    public class BiTgte_CurveOnEdge : Adaptor3d_Curve
    {
        #region 构造函数
        /// <summary>
        /// Initializes a new instance of the <see cref="BiTgte_CurveOnEdge"/> class.
        /// </summary>
        public unsafe BiTgte_CurveOnEdge(global::BiTgte_CurveOnEdge *instance):base((global::Adaptor3d_Curve *)instance)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BiTgte_CurveOnEdge"/> class.
        /// <para>Note: A class that was created with this constructor will not work! It is just so that you can identify your object.</para>
        /// </summary>
        public BiTgte_CurveOnEdge(NativeInit.InitMode init):base(init)
        {
        }
        #endregion

        #region 公开字段和属性
        /// <summary>
        /// Returns the type descriptor of this class.
        /// </summary>
        public static unsafe Standard_Type type_descriptor { get { return Module1._ToNET(Module1.brks()); } }
        #endregion

        #region 公开方法
        /// <summary>
        /// 类型转换(派生类)。从父类构造子类;
        /// </summary>
        public static unsafe BiTgte_CurveOnEdge DownCast(global::BiTgte_CurveOnEdge *val)
        {
            // A null pointer gives a null wrapper, not an empty one.
            if (val == null)
                return null;
    
            System.Type t = typeof(BiTgte_CurveOnEdge);
            // Registered subclasses get the first chance, so the returned wrapper can be a more
            // derived type than this one.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var tt in Standard_Transient.classTree.subclassMap[t])
                {
                    object[] outobj = new object[1];
                    outobj[0] = new IntPtr(val);
                    // Each subclass's public static DownCast is called with the pointer boxed as
                    // an IntPtr. The first non-null result wins, so enumeration order decides
                    // between candidates.
                    var retVal = tt.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, outobj);
                    if (retVal != null)
                        return (BiTgte_CurveOnEdge)retVal;
                }
            }
    
            // If no subclass claims the pointer, it is wrapped as this exact type.
            return new BiTgte_CurveOnEdge(val);
        }

        /// <summary>
        /// 类型转换(派生类)。从父类构造子类;
        /// </summary>
        public static unsafe BiTgte_CurveOnEdge DownCast(global::System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and so returns null.
            return DownCast((global::BiTgte_CurveOnEdge *)val.ToPointer());
        }
        #endregion
    }
}
