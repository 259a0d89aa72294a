/*
 * Wraps a native CDM_MetaData. Besides the usual type descriptor and DownCast, it forwards three
 * flag reads and three commands to Module1 functions. Every member takes the native pointer from
 * the inherited Transient property and makes one Module1 call. It then calls GC.KeepAlive so the
 * wrapper stays reachable until that call has returned.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class CDM_MetaData : Standard_Transient
    {
        #region 构造析构

        public unsafe CDM_MetaData(global::CDM_MetaData* instance)
            : base((global::Standard_Transient*)instance)
        {

        }

        public CDM_MetaData(NativeHandles.NativeInit.InitMode init)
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
                return Module1._ToNET(Module1.brhv());
            }
        }

        /// <summary>
        /// Same lookup as the other wrappers: null stays null, each registered subclass's DownCast
        /// is tried first, and a CDM_MetaData over the pointer is the fallback.
        /// </summary>
        public static unsafe CDM_MetaData DownCast(global::CDM_MetaData* val)
        {
            if (val == null)
            {
                return null;
            }

            object obj;
            object[] paraArray;
            Type childClassType = typeof(CDM_MetaData);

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
                    if (obj != null) return (CDM_MetaData)obj;
                }
            }

            return new CDM_MetaData(val);
        }

        /// <summary>
        /// A zero IntPtr gives a null pointer and therefore a null result.
        /// </summary>
        public static unsafe CDM_MetaData DownCast(IntPtr val)
        {
            return CDM_MetaData.DownCast((global::CDM_MetaData*)val.ToPointer());
        }

        // Standard_Boolean
        public unsafe bool IsRetrieved
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // The pointer is copied into a local. Without the KeepAlive that follows, the
                // wrapper could be collected or finalized while Module1.brhu is still using it.
                global::CDM_MetaData* _this = this.Transient;
                bool bResult = Module1.brhu(_this);
                GC.KeepAlive(this);
                return bResult;
            }
        }

        // Standard_Boolean
        public unsafe bool HasVersion
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                global::CDM_MetaData* _this = this.Transient;
                // The boolean from Module1.brhp is returned unchanged; nothing is stored on the
                // managed side.
                bool bResult = Module1.brhp(_this);
                GC.KeepAlive(this);
                return bResult;
            }
        }

        // void
        public unsafe void UnsetDocument()
        {
            global::CDM_MetaData* _this = this.Transient;
            // Returns nothing; any effect comes from Module1.bupe acting on the native object.
            Module1.bupe(_this);
            GC.KeepAlive(this);
        }

        // Standard_Boolean
        public unsafe bool IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                global::CDM_MetaData* _this = this.Transient;
                // This class keeps no read-only flag of its own, so every read asks native code
                // through Module1.brhm.
                bool bResult = Module1.brhm(_this);
                GC.KeepAlive(this);
                return bResult;
            }
        }

        // void
        public unsafe void SetIsReadOnly()
        {
            global::CDM_MetaData* _this = this.Transient;
            // SetIsReadOnly and UnsetIsReadOnly are separate native calls, Module1.bupd and
            // Module1.bupc, each made once per call with no managed check first.
            Module1.bupd(_this);
            GC.KeepAlive(this);
        }

        // void
        public unsafe void UnsetIsReadOnly()
        {
            global::CDM_MetaData* _this = this.Transient;
            Module1.bupc(_this);
            GC.KeepAlive(this);
        }

        #endregion
    }
}
