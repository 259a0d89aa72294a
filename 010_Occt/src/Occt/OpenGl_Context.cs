/*
 * Managed wrapper for a native OpenGl_Context derived from Standard_Transient, with a type
 * descriptor and DownCast. DownCast walks the subclasses registered for this type in
 * Standard_Transient.classTree.subclassMap, calling each one's public static DownCast(IntPtr)
 * through reflection. It returns the first non-null result, and falls back to a plain
 * OpenGl_Context wrapper when none answers.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Reflection;

namespace Occt
{
    public class OpenGl_Context : Standard_Transient
    {
        #region 构造和析构
        /// <summary>
        /// The pointer reaches the base as a Standard_Transient pointer.
        /// </summary>
        public unsafe OpenGl_Context(global::OpenGl_Context* instance) : base((global::Standard_Transient*)instance)
        {

        }

        public OpenGl_Context(NativeHandles.NativeInit.InitMode init) : base(init)
        {

        }
        #endregion

        #region 公共属性
        /// <summary>
        /// 获得描述该类型的对象。
        /// </summary>
        public unsafe static Occt.Standard_Type type_descriptor
        {
            get
            {
                // Converts the result of Module1.buyy into a Standard_Type through Module1._ToNET,
                // again on every read.
                return Module1._ToNET(Module1.buyy());
            }
        }
        #endregion

        #region 静态方法

        public unsafe static Occt.OpenGl_Context DownCast(global::OpenGl_Context* val)
        {
            if (val == null) return null;
            Type t = typeof(OpenGl_Context);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (Type sub in Standard_Transient.classTree.subclassMap[t])
                {
                    // Subclasses are tried in list order and the first non-null result wins, so an
                    // earlier match hides later ones.
                    var o = sub.InvokeMember(nameof(DownCast), BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (o != null) return (Occt.OpenGl_Context)o;
                }
            }
            return new Occt.OpenGl_Context(val);
        }

        public unsafe static Occt.OpenGl_Context DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this overload returns null for it.
            return DownCast((global::OpenGl_Context*)val.ToPointer());
        }
        #endregion


    }
}
