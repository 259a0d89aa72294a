/*
 * Managed wrapper for the native IFSelect_SelectUnion object, derived from IFSelect_SelectCombine.
 * It supplies the native type descriptor and a DownCast that looks for a registered subclass
 * wrapper before wrapping the pointer as this class.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Occt
{
    public class IFSelect_SelectUnion : IFSelect_SelectCombine
    {
        #region
        /// <summary>
        /// Casts the pointer to the IFSelect_SelectCombine native type and passes it to that base
        /// constructor.
        /// </summary>
        public unsafe IFSelect_SelectUnion(global::IFSelect_SelectUnion* instance)
            : base((global::IFSelect_SelectCombine*)instance)
        {
        }

        public IFSelect_SelectUnion(NativeHandles.NativeInit.InitMode init)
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
                return Module1._ToNET(Module1.bxqp());   //type_descriptor()
            }
        }

        /// <summary>
        /// Null maps to null. For any other pointer, registered subclasses are asked in turn
        /// through their public static DownCast overload taking an IntPtr; the first non-null
        /// answer is returned. With no answer the pointer is wrapped as IFSelect_SelectUnion.
        /// </summary>
        static public unsafe IFSelect_SelectUnion DownCast(global::IFSelect_SelectUnion* val)
        {
            if (val == null)
                return null;

            object instance = null;
            System.Type T = typeof(IFSelect_SelectUnion);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(T))
            {
                foreach (var t in Standard_Transient.classTree.subclassMap[T])
                {
                    instance = t.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (instance != null)
                        return (IFSelect_SelectUnion)instance;
                }
            }

            return new IFSelect_SelectUnion(val);
        }

        /// <summary>
        /// Zero maps to a null pointer and therefore to a null result.
        /// </summary>
        static public unsafe IFSelect_SelectUnion DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_SelectUnion*)val.ToPointer());
        }
    }
}
