/*
 * Wraps a native CDM_Document as a Standard_Transient. Its DownCast first offers the address to
 * every subclass registered for CDM_Document, calling their static DownCast by reflection. It
 * returns the first non-null wrapper, and otherwise falls back to a new CDM_Document over the same
 * pointer.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;

namespace Occt
{
    public class CDM_Document : Standard_Transient
    {
        #region 构造析构

        /// <summary>
        /// Only forwards the pointer, cast to Standard_Transient, to the base constructor.
        /// </summary>
        public unsafe CDM_Document(global::CDM_Document* instance)
            : base((global::Standard_Transient*)instance)
        {

        }

        public CDM_Document(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
            unsafe
            {

            }
        }

        #endregion
        #region 内部使用函数

        #endregion
        #region 对外接口

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Each access calls Module1.brhw again and converts the result through
                // Module1._ToNET.
                return Module1._ToNET(Module1.brhw());
            }
        }

        public static unsafe CDM_Document DownCast(global::CDM_Document* val)
        {
            if (val == null)
            {
                return null;
            }

            object obj;
            object[] paraArray;
            Type childClassType = typeof(CDM_Document);

            // 此类是否在类型字典里
            if (Standard_Transient.classTree.subclassMap.ContainsKey(childClassType))
            {
                // Each candidate gets a fresh argument array holding the same address as an
                // IntPtr, because a raw pointer cannot be boxed into an object array.
                foreach (Type driveClassType in Standard_Transient.classTree.subclassMap[childClassType])
                {
                    paraArray = new object[1];
                    IntPtr intPtr = new IntPtr((void*)val);
                    paraArray[0] = intPtr;
                    obj = driveClassType.InvokeMember("DownCast",
                                                      System.Reflection.BindingFlags.InvokeMethod |
                                                      System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
                                                      null,
                                                      null,
                                                      paraArray);
                    if (obj != null) return (CDM_Document)obj;
                }
            }

            // Reached when the map has no entry for CDM_Document or when every registered subclass
            // returned null.
            return new CDM_Document(val);
        }

        public static unsafe CDM_Document DownCast(IntPtr val)
        {
            // IntPtr.Zero maps to a null pointer, so the pointer overload returns null.
            return CDM_Document.DownCast((global::CDM_Document*)val.ToPointer());
        }

        #endregion
    }
}
