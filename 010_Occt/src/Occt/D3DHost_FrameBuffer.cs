/*
 * Managed wrapper for a native D3DHost_FrameBuffer, placed under OpenGl_FrameBuffer, adding only a
 * type descriptor and DownCast. DownCast tries each subclass registered for this type in
 * Standard_Transient.classTree.subclassMap, calling that subclass's public static DownCast through
 * reflection. It returns the first non-null result, and when none matches it wraps the pointer as
 * this type.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Reflection;

namespace Occt
{
    public class D3DHost_FrameBuffer : OpenGl_FrameBuffer
    {
        #region 构造和析构
        /// <summary>
        /// The pointer is handed to the base constructor as an OpenGl_FrameBuffer pointer.
        /// </summary>
        public unsafe D3DHost_FrameBuffer(global::D3DHost_FrameBuffer* instance) : base((global::OpenGl_FrameBuffer*)instance)
        {

        }

        public D3DHost_FrameBuffer(NativeHandles.NativeInit.InitMode init) : base(init)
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
                // Converts the result of Module1.buym into a Standard_Type through Module1._ToNET.
                // Nothing is cached, so each read calls both again.
                return Module1._ToNET(Module1.buym());
            }
        }

        public unsafe static D3DHost_FrameBuffer DownCast(global::D3DHost_FrameBuffer* val)
        {
            if (val == null) return null;
            Type t = typeof(D3DHost_FrameBuffer);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (Type sub in Standard_Transient.classTree.subclassMap[t])
                {
                    // Every registered subclass must expose a public static DownCast taking an
                    // IntPtr. The first one that returns non-null wins, so list order decides the
                    // result.
                    var o = sub.InvokeMember(nameof(DownCast), BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (o != null) return (D3DHost_FrameBuffer)o;
                }
            }
            return new D3DHost_FrameBuffer(val);
        }

        public unsafe static D3DHost_FrameBuffer DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
            return DownCast((global::D3DHost_FrameBuffer*)val.ToPointer());
        }
        #endregion
    }
}
