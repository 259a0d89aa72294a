/*
 * Managed wrapper for the native IFSelect_SessionPilot object, derived from IFSelect_Activator. It
 * exposes the native type descriptor and a DownCast that tries registered subclass wrappers
 * through reflection before wrapping the pointer as this class.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Occt
{
    public class IFSelect_SessionPilot : IFSelect_Activator
    {
        #region
        /// <summary>
        /// The pointer is cast to the IFSelect_Activator native type and handed to that base.
        /// </summary>
        public unsafe IFSelect_SessionPilot(global::IFSelect_SessionPilot* instance)
            : base((global::IFSelect_Activator*)instance)
        {
        }

        public IFSelect_SessionPilot(NativeHandles.NativeInit.InitMode init)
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
                return Module1._ToNET(Module1.bxqu());   //type_descriptor()
            }
        }

        /// <summary>
        /// Null yields null. Otherwise every subclass listed for this type in the
        /// Standard_Transient subclass map gets a chance via its public static DownCast, and the
        /// first non-null wrapper is returned; failing that, a new IFSelect_SessionPilot wraps the
        /// pointer.
        /// </summary>
        static public unsafe IFSelect_SessionPilot DownCast(global::IFSelect_SessionPilot* val)
        {
            if (val == null)
                return null;

            object instance = null;
            System.Type T = typeof(IFSelect_SessionPilot);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(T))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[T])
                {
                    instance = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (instance != null)
                        return (IFSelect_SessionPilot)instance;
                }
            }

            return new IFSelect_SessionPilot(val);
        }

        /// <summary>
        /// An IntPtr.Zero argument reaches the typed overload as null and returns null.
        /// </summary>
        static public unsafe IFSelect_SessionPilot DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_SessionPilot*)val.ToPointer());
        }
    }
}
