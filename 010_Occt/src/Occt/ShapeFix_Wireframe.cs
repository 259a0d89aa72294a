/*
 * Wraps a native ShapeFix_Wireframe on top of ShapeFix_Root and exposes its type descriptor and a
 * DownCast that returns the most specific registered .NET wrapper. DownCast looks up
 * Standard_Transient.classTree.subclassMap for subclasses registered under this type, calls each
 * one's public static DownCast through reflection, and returns the first non-null result. If none
 * answers, a plain ShapeFix_Wireframe wrapper is built. The IntPtr overload converts the address
 * and delegates.
 */
using Occt;
using System;


namespace Occt
{
    public class ShapeFix_Wireframe : global::Occt.ShapeFix_Root
    {
        /// <summary>
        /// 由本机实例构造
        /// </summary>
        /// <param name="instance">本机实例</param>
        public unsafe ShapeFix_Wireframe(global::ShapeFix_Wireframe* instance)
            : base((global::ShapeFix_Root*)instance)
        {
        }
        /// <summary>
        /// 创建一个空对象，然后修改
        /// </summary>
        /// <param name="init">初始化模式</param>
        public ShapeFix_Wireframe(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// 对象类型
        /// </summary>
        public unsafe static Occt.Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.carw());
            }
        }

        /// <summary>
        /// 动态转换对象为该类型或者其子类对象， 否则返回空
        /// </summary>
        /// <param name="val">要转换的对象</param>
        /// <returns>转换后的对象</returns>
        public unsafe static Occt.ShapeFix_Wireframe DownCast(global::ShapeFix_Wireframe* val)
        {
            // A null pointer returns null without consulting the subclass map.
            if (val == null)
            {
                return null;
            }
            object result; object[] parameters;
            System.Type type = typeof(ShapeFix_Wireframe);

            if (global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                IntPtr intPtr;
                foreach (System.Type subType in global::Occt.Standard_Transient.classTree.subclassMap[type])
                {
                    parameters = new Object[1];
                    intPtr = new IntPtr((void *)val);
                    parameters[0] = intPtr;
                    // The pointer is boxed as an IntPtr, so each subclass's IntPtr overload is the
                    // one invoked; a null result passes control to the next subclass, and the list
                    // order decides which wins.
                    result = subType.InvokeMember("DownCast",
                            System.Reflection.BindingFlags.InvokeMethod |
                            System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
                            null, null, parameters);
                    if (result != null)
                    {
                        return (ShapeFix_Wireframe)result;
                    }
                }
            }
            // Reached when the type has no registered subclasses or every subclass returned null.
            return new ShapeFix_Wireframe(val);
        }

        /// <summary>
        /// 动态转换对象为该类型或者其子类对象， 否则返回空
        /// </summary>
        /// <param name="val">要转换的对象</param>
        /// <returns>转换后的对象</returns>
        public unsafe static Occt.ShapeFix_Wireframe DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this also returns null.
            return DownCast((global::ShapeFix_Wireframe*)val.ToPointer());
        }
    

    }
}
