/*
 * Managed wrapper for a native OpenGl_Resource derived from Standard_Transient, adding a type
 * descriptor and DownCast. DownCast asks each subclass registered for this type in
 * Standard_Transient.classTree.subclassMap, through reflection, to build a wrapper from the
 * pointer. It returns the first non-null answer, and otherwise wraps the pointer as
 * OpenGl_Resource.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Reflection;

namespace Occt
{
    public class OpenGl_Resource : Standard_Transient
    {
        #region 构造和析构
        /// <summary>
        /// The pointer reaches the base as a Standard_Transient pointer.
        /// </summary>
        public unsafe OpenGl_Resource(global::OpenGl_Resource* instance) : base((global::Standard_Transient*)instance)
        {

        }

        public OpenGl_Resource(NativeHandles.NativeInit.InitMode init) : base(init)
        {

        }
        #endregion


        #region 静态方法

        /// <summary>
        /// 获得描述该类型的对象。
        /// </summary>
        public unsafe static Occt.Standard_Type type_descriptor
        {
            get
            {
                // Converts the result of Module1.buyo into a Standard_Type via Module1._ToNET;
                // nothing is cached.
                return Module1._ToNET(Module1.buyo());
            }
        }

        public unsafe static OpenGl_Resource DownCast(global::OpenGl_Resource* val)
        {
            if (val == null) return null;
            Type t = typeof(OpenGl_Resource);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (Type sub in Standard_Transient.classTree.subclassMap[t])
                {
                    // Each subclass's public static DownCast(IntPtr) is invoked in list order, and
                    // the first non-null result is returned.
                    var o = sub.InvokeMember(nameof(DownCast), BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (o != null) return (OpenGl_Resource)o;
                }
            }
            return new OpenGl_Resource(val);
        }

        public unsafe static OpenGl_Resource DownCast(System.IntPtr val)
        {
            // IntPtr.Zero gives a null pointer, so the result is null.
            return DownCast((global::OpenGl_Resource*)val.ToPointer());
        }
        #endregion
    }
}
