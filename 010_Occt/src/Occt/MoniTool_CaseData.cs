/*
 * Exposes the native MoniTool_CaseData as a Standard_Transient subclass and resolves the most
 * specific managed wrapper for a pointer. DownCast checks Standard_Transient.classTree.subclassMap
 * for subtypes registered under this class and invokes each one's public static DownCast by
 * reflection with the address as IntPtr. The first non-null result is returned. With no registered
 * subtypes, or none that answers, the pointer is wrapped as MoniTool_CaseData. type_descriptor
 * converts the result of Module1.bytq through Module1._ToNET.
 */
using System;
using System.Runtime.ExceptionServices;
namespace Occt
{
    public unsafe partial class MoniTool_CaseData : Standard_Transient
    {
        #region 构造函数
        public MoniTool_CaseData(global::MoniTool_CaseData* instance)
            : base((global::Standard_Transient*)instance)
        {
        }
        public MoniTool_CaseData(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }
        #endregion

        #region 属性函数

        public static new unsafe Occt.Standard_Type type_descriptor
        {
            get
            {
                return Occt.Module1._ToNET(Occt.Module1.bytq());
            }
        }
        #endregion
        #region 重写基类函数

        public new static unsafe MoniTool_CaseData DownCast(global::MoniTool_CaseData* val)
        {
            // Null input returns null, and no subtype lookup is made.
            if (val == null)
                return null;
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof (MoniTool_CaseData)))
            {
                foreach (Type subtype in Standard_Transient.classTree.subclassMap[typeof (MoniTool_CaseData)])
                {
                    object downcast = subtype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null,
                        new object[] { (IntPtr)val });
                    // A subtype that returns null passes the address on to the next registered
                    // subtype.
                    if (downcast != null)
                        return (MoniTool_CaseData)downcast;
                }
            }
            return new MoniTool_CaseData(val);
        }
        /// <summary>
        /// IntPtr.Zero becomes a null pointer, which the overload above turns into null.
        /// </summary>
        public static MoniTool_CaseData DownCast(IntPtr val)
        {
            return MoniTool_CaseData.DownCast((global::MoniTool_CaseData*)((IntPtr)val).ToPointer());
        }
        #endregion
    }
}
