/*
 * Managed wrapper for the native IFSelect_SelectSuite object, a subclass of IFSelect_SelectDeduct.
 * It offers the type descriptor read through Module1, and a DownCast that asks registered subclass
 * wrappers first and otherwise wraps the pointer as this class.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Occt
{
    public class IFSelect_SelectSuite : IFSelect_SelectDeduct
    {
        #region
        /// <summary>
        /// Hands the pointer to IFSelect_SelectDeduct, cast to that base's native pointer type.
        /// </summary>
        public unsafe IFSelect_SelectSuite(global::IFSelect_SelectSuite* instance)
            : base((global::IFSelect_SelectDeduct*)instance)
        {
        }

        public IFSelect_SelectSuite(NativeHandles.NativeInit.InitMode init)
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
                return Module1._ToNET(Module1.bxql());   //type_descriptor()
            }
        }

        /// <summary>
        /// Returns null for a null pointer. Each registered subclass's DownCast is then called by
        /// reflection, and the first one that returns something decides the result; an empty or
        /// missing map entry leads straight to a new IFSelect_SelectSuite around the pointer.
        /// </summary>
        static public unsafe IFSelect_SelectSuite DownCast(global::IFSelect_SelectSuite* val)
        {
            if (val == null)
                return null;

            object instance = null;
            System.Type T = typeof(IFSelect_SelectSuite);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(T))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[T])
                {
                    instance = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (instance != null)
                        return (IFSelect_SelectSuite)instance;
                }
            }

            return new IFSelect_SelectSuite(val);
        }

        /// <summary>
        /// A zero IntPtr gives a null pointer and so a null result.
        /// </summary>
        static public unsafe IFSelect_SelectSuite DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_SelectSuite*)val.ToPointer());
        }
    }
}
