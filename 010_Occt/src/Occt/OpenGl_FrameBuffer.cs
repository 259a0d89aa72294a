/*
 * Managed wrapper for a native OpenGl_FrameBuffer under OpenGl_Resource, with a type descriptor
 * and DownCast. DownCast tries each subclass registered for this type in
 * Standard_Transient.classTree.subclassMap, for example D3DHost_FrameBuffer if it is listed,
 * through its public static DownCast(IntPtr). It returns the first non-null result, or a plain
 * OpenGl_FrameBuffer wrapper.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Reflection;

namespace Occt
{
    public class OpenGl_FrameBuffer : OpenGl_Resource
    {
        #region 构造和析构
        /// <summary>
        /// The pointer is passed up as an OpenGl_Resource pointer.
        /// </summary>
        public unsafe OpenGl_FrameBuffer(global::OpenGl_FrameBuffer* instance) : base((global::OpenGl_Resource*)instance)
        {

        }

        public OpenGl_FrameBuffer(NativeHandles.NativeInit.InitMode init) : base(init)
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
                // Converts the result of Module1.buyn into a Standard_Type via Module1._ToNET on
                // each read.
                return Module1._ToNET(Module1.buyn());
            }
        }

        public unsafe static OpenGl_FrameBuffer DownCast(global::OpenGl_FrameBuffer* val)
        {
            if (val == null) return null;
            Type t = typeof(OpenGl_FrameBuffer);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (Type sub in Standard_Transient.classTree.subclassMap[t])
                {
                    // List order decides which subclass answers first; any non-null result ends
                    // the search.
                    var o = sub.InvokeMember(nameof(DownCast), BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (o != null) return (OpenGl_FrameBuffer)o;
                }
            }
            return new OpenGl_FrameBuffer(val);
        }

        public unsafe static OpenGl_FrameBuffer DownCast(System.IntPtr val)
        {
            // A zero handle yields a null pointer and therefore a null result.
            return DownCast((global::OpenGl_FrameBuffer*)val.ToPointer());
        }
        #endregion
    }
}
