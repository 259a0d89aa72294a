/*
 * Managed wrapper class SelectType around a native IFSelect_SelectType pointer, derived from
 * IFSelect_SelectAnyType. It exposes a type descriptor through Module1 and a DownCast that first
 * tries registered subclass wrappers and otherwise wraps the pointer as SelectType.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Occt
{
    public class SelectType : IFSelect_SelectAnyType
    {
        #region
        /// <summary>
        /// Casts the IFSelect_SelectType pointer to the IFSelect_SelectAnyType native type for the
        /// base constructor.
        /// </summary>
        public unsafe SelectType(IFSelect_SelectType* instance)
            : base((global::IFSelect_SelectAnyType*)instance)
        {
        }

        public SelectType(NativeHandles.NativeInit.InitMode init)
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
                return Module1._ToNET(Module1.bxqn());   //type_descriptor()
            }
        }

        /// <summary>
        /// A null pointer yields null. Each subclass registered under SelectType has its public
        /// static DownCast called via reflection, and the first non-null wrapper returned is the
        /// result; with none, a new SelectType wraps the pointer.
        /// </summary>
        static public unsafe SelectType DownCast(IFSelect_SelectType* val)
        {
            if (val == null)
                return null;

            object instance = null;
            System.Type T = typeof(SelectType);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(T))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[T])
                {
                    instance = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (instance != null)
                        return (SelectType)instance;
                }
            }

            return new SelectType(val);
        }

        /// <summary>
        /// IntPtr.Zero turns into a null pointer, giving a null result.
        /// </summary>
        static public unsafe SelectType DownCast(IntPtr val)
        {
            return DownCast((IFSelect_SelectType*)val.ToPointer());
        }
    }
}
