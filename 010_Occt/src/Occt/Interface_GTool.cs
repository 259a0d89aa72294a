/*
 * Managed wrapper for the native Interface_GTool object, derived directly from Standard_Transient.
 * It provides the type descriptor read through Module1 and a DownCast that prefers a registered
 * subclass wrapper over a plain Interface_GTool.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Occt
{
    public class Interface_GTool : Standard_Transient
    {
        #region
        /// <summary>
        /// Hands the pointer to Standard_Transient, cast to that base's native type.
        /// </summary>
        public unsafe Interface_GTool(global::Interface_GTool* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public Interface_GTool(NativeHandles.NativeInit.InitMode init)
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
                return Module1._ToNET(Module1.bxrn());   //type_descriptor()
            }
        }

        /// <summary>
        /// Null in gives null out. A non-null pointer is passed as an IntPtr to the public static
        /// DownCast of each registered subclass in turn; the first non-null result is returned, and
        /// only when every attempt gives null, or none is registered, is a new Interface_GTool
        /// built.
        /// </summary>
        static public unsafe Interface_GTool DownCast(global::Interface_GTool* val)
        {
            if (val == null)
                return null;

            object instance = null;
            System.Type T = typeof(Interface_GTool);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(T))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[T])
                {
                    instance = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (instance != null)
                        return (Interface_GTool)instance;
                }
            }

            return new Interface_GTool(val);
        }

        /// <summary>
        /// IntPtr.Zero leads to a null pointer and a null result.
        /// </summary>
        static public unsafe Interface_GTool DownCast(IntPtr val)
        {
            return DownCast((global::Interface_GTool*)val.ToPointer());
        }
    }
}
