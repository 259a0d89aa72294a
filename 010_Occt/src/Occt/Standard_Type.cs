/*
 * Wraps a native Standard_Type, the type returned by every type_descriptor in these wrappers, as a
 * Standard_Transient. Its DownCast first offers the address to every registered subclass of
 * Standard_Type through reflection. If none answers, it wraps the pointer as a plain
 * Standard_Type.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;

namespace Occt
{
    public class Standard_Type : Standard_Transient
    {
        #region 构造析构

        /// <summary>
        /// Passes the pointer up as a Standard_Transient pointer and adds no state.
        /// </summary>
        public unsafe Standard_Type(global::Standard_Type* instance)
            : base((global::Standard_Transient*)instance)
        {

        }

        public Standard_Type(NativeHandles.NativeInit.InitMode init)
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
                // Calls Module1.brhy on every read and converts the result with Module1._ToNET.
                return Module1._ToNET(Module1.brhy());
            }
        }

        public static unsafe Standard_Type DownCast(global::Standard_Type* val)
        {
            if (val == null)
            {
                return null;
            }

            object obj;
            object[] paraArray;
            Type childClassType = typeof(Standard_Type);

            // 此类是否在类型字典里
            if (Standard_Transient.classTree.subclassMap.ContainsKey(childClassType))
            {
                // Subclasses are tried in the order the map lists them, and each receives the
                // address as an IntPtr.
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
                    // The first non-null answer is returned, and the remaining subclasses are
                    // skipped.
                    if (obj != null) return (Standard_Type)obj;
                }
            }

            return new Standard_Type(val);
        }

        /// <summary>
        /// A zero IntPtr becomes a null pointer, so the result is null.
        /// </summary>
        public static unsafe Standard_Type DownCast(IntPtr val)
        {
            return Standard_Type.DownCast((global::Standard_Type*)val.ToPointer());
        }

        #endregion
    }
}
