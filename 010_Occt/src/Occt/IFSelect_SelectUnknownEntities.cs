/*
 * Managed wrapper for the native IFSelect_SelectUnknownEntities object, derived from
 * IFSelect_SelectExtract. Its DownCast chooses among registered subclass wrappers via reflection
 * and falls back to this class, while type_descriptor exposes the native type through Module1.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Occt
{
    public class IFSelect_SelectUnknownEntities : IFSelect_SelectExtract
    {
        #region
        /// <summary>
        /// Passes the pointer to the IFSelect_SelectExtract constructor as that base's native type.
        /// </summary>
        public unsafe IFSelect_SelectUnknownEntities(global::IFSelect_SelectUnknownEntities* instance)
            : base((global::IFSelect_SelectExtract*)instance)
        {
        }

        public IFSelect_SelectUnknownEntities(NativeHandles.NativeInit.InitMode init)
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
                return Module1._ToNET(Module1.bxqr());   //type_descriptor()
            }
        }

        /// <summary>
        /// A null pointer returns null without touching the map. A non-null pointer is offered to
        /// every subclass registered under this type, in map order, until one's DownCast returns a
        /// wrapper; for example, with one registered subclass that returns null, the method creates
        /// a new IFSelect_SelectUnknownEntities instead.
        /// </summary>
        static public unsafe IFSelect_SelectUnknownEntities DownCast(global::IFSelect_SelectUnknownEntities* val)
        {
            if (val == null)
                return null;

            object instance = null;
            System.Type T = typeof(IFSelect_SelectUnknownEntities);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(T))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[T])
                {
                    instance = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (instance != null)
                        return (IFSelect_SelectUnknownEntities)instance;
                }
            }

            return new IFSelect_SelectUnknownEntities(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so the call returns null.
        /// </summary>
        static public unsafe IFSelect_SelectUnknownEntities DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_SelectUnknownEntities*)val.ToPointer());
        }
    }
}
