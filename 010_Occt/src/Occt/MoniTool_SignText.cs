/*
 * Managed wrapper for the native MoniTool_SignText object, derived from Standard_Transient. It
 * exposes the type descriptor through Module1 and a DownCast that tries registered subclass
 * wrappers before wrapping the pointer as this class.
 */
using System;
using System.Reflection;

namespace Occt
{
    public partial class MoniTool_SignText : Standard_Transient
    {
        #region
        /// <summary>
        /// The pointer goes to Standard_Transient cast to that base's native type.
        /// </summary>
        public unsafe MoniTool_SignText(global::MoniTool_SignText* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public MoniTool_SignText(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }
        #endregion

        /// <summary>
        /// Get TYPE id.
        /// </summary>
        new public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bxro());   //type_descriptor()
            }
        }

        /// <summary>
        /// Null returns null. Otherwise the subclass map entry for this type, if present, is walked
        /// and each subclass's public static DownCast is invoked with the pointer; the first
        /// non-null wrapper is returned, else a new MoniTool_SignText wraps the pointer.
        /// </summary>
        static public unsafe MoniTool_SignText DownCast(global::MoniTool_SignText* val)
        {
            if (val == null)
                return null;

            object instance = null;
            System.Type T = typeof(MoniTool_SignText);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(T))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[T])
                {
                    instance = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (instance != null)
                        return (MoniTool_SignText)instance;
                }
            }

            return new MoniTool_SignText(val);
        }

        /// <summary>
        /// A zero IntPtr becomes null and so returns null.
        /// </summary>
        static public unsafe MoniTool_SignText DownCast(IntPtr val)
        {
            return DownCast((global::MoniTool_SignText*)val.ToPointer());
        }
    }
}
