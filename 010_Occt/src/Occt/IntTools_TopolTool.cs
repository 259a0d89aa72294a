/*
 * Wraps the native IntTools_TopolTool as a subclass of the Adaptor3d_TopolTool wrapper and adds
 * run-time type support, where DownCast picks the most specific registered managed wrapper for a
 * native pointer.
 */
using System;
using System.Runtime.CompilerServices;

namespace Occt
{
    using System.Runtime.ExceptionServices;
    using System.Security;
    
    public unsafe class IntTools_TopolTool : Adaptor3d_TopolTool
    {
        /// <summary>
        /// The pointer is cast to the base native type so the base wrapper can hold it.
        /// </summary>
        public IntTools_TopolTool(global::IntTools_TopolTool* instance) : base((global::Adaptor3d_TopolTool*)instance)
        {
        }

        public IntTools_TopolTool(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        #region 有反射

        public static Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bymj()); } 
        }

        public static IntTools_TopolTool DownCast(global::IntTools_TopolTool* val)
        {
            if (val == null) return null;
            Type type = typeof(IntTools_TopolTool);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                // Each registered subclass's public static DownCast is called by reflection with
                // the pointer as an IntPtr; the first non-null result wins, otherwise a plain
                // IntTools_TopolTool wraps the pointer.
                foreach (Type tp in Standard_Transient.classTree.subclassMap[type])
                {
                    object[] arg = { new IntPtr(val) };
                    object obj = tp.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, arg);
                    if (obj != null) return obj as IntTools_TopolTool;
                }
            }
            return new IntTools_TopolTool(val);
        }

        public static IntTools_TopolTool DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this returns null.
            return DownCast((global::IntTools_TopolTool*)val.ToPointer());
        }

        #endregion
    }
}
