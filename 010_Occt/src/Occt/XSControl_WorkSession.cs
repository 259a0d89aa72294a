/*
 * Wraps a native work session as a subclass of IFSelect_WorkSession, passing the pointer up cast
 * to the base session type. type_descriptor converts the native type descriptor to a
 * Standard_Type, and DownCast turns a raw pointer into the most specific registered managed
 * wrapper.
 */
using System;
using System.Runtime.CompilerServices;

namespace Occt
{
    public class XSControl_WorkSession : IFSelect_WorkSession
    {

        public unsafe XSControl_WorkSession(global::XSControl_WorkSession* instance)
            : base((global::IFSelect_WorkSession*) instance)
        {
        }

        public XSControl_WorkSession(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }


        #region Property static methods
        // static Standard_Type Type()
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bxvi());
            }
        }
        #endregion
        #region Dynamic cast methods

        /// <summary>
        /// Null gives null. Each subclass registered under this type is asked through reflection to
        /// DownCast the pointer, passed as an IntPtr. The first non-null object is returned, and a
        /// plain XSControl_WorkSession wraps the pointer only if every subclass declines. The cast
        /// throws if a subclass returns an unrelated type.
        /// </summary>
        public static unsafe XSControl_WorkSession DownCast(global::XSControl_WorkSession* val)
        {
            if (val == null)
            {
                return null;
            }
            var _type = typeof (XSControl_WorkSession);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_type))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[_type])
                {
                    var ret = type.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (ret != null)
                    {
                        return (XSControl_WorkSession) ret;
                    }
                }
            }
            return new XSControl_WorkSession(val);
        }

        public static unsafe XSControl_WorkSession DownCast(IntPtr val)
        {
            return DownCast((global::XSControl_WorkSession*) val.ToPointer());
        }

        #endregion
    }
}
