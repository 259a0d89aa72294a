/*
 * Wraps a native CDM_Application behind Standard_Transient and exposes its type descriptor and a
 * DownCast that picks the most derived registered wrapper. For a non-null pointer, DownCast walks
 * the subclasses registered under CDM_Application and invokes their static DownCast by reflection.
 * It keeps the first non-null answer; otherwise it builds a CDM_Application over the same pointer.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;

namespace Occt
{
    public class CDM_Application : Standard_Transient
    {
        #region 构造析构

        public unsafe CDM_Application(global::CDM_Application* instance)
            : base((global::Standard_Transient*)instance)
        {

        }

        public CDM_Application(NativeHandles.NativeInit.InitMode init)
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

        // [static] 
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Each read calls Module1.brhl and converts the result with Module1._ToNET;
                // nothing is cached here.
                return Module1._ToNET(Module1.brhl());
            }
        }

        // [static], const Handle(Standard_Transient)
        public static unsafe CDM_Application DownCast(global::CDM_Application* val)
        {
            if (val == null)
            {
                return null;
            }

            object obj;
            object[] paraArray;
            Type childClassType = typeof(CDM_Application);

            // 此类是否在类型字典里
            if (Standard_Transient.classTree.subclassMap.ContainsKey(childClassType))
            {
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
                    // The cast assumes the registered type derives from CDM_Application; any other
                    // result type would throw InvalidCastException here.
                    if (obj != null) return (CDM_Application)obj;
                }
            }

            return new CDM_Application(val);
        }

        /// <summary>
        /// A zero IntPtr turns into a null pointer, so the result is null as well.
        /// </summary>
        public static unsafe CDM_Application DownCast(IntPtr val)
        {
            return CDM_Application.DownCast((global::CDM_Application*)val.ToPointer());
        }

        #endregion
    }
}
