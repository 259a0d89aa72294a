/*
 * Wraps a native Message_Printer and adds TraceLevel on top of the usual DownCast and type
 * descriptor. TraceLevel makes no native call. It reads and writes an int directly in the native
 * object's memory at a fixed offset, converting it to and from Message_Gravity.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;
using System.Diagnostics;

namespace Occt
{
    public partial class Message_Printer : Standard_Transient
    {
        #region 构造析构

        public unsafe Message_Printer(global::Message_Printer* instance)
            : base((global::Standard_Transient*)instance)
        {

        }

        public Message_Printer(NativeHandles.NativeInit.InitMode init)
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
                // Each read calls Module1.brhz and converts the result through Module1._ToNET.
                return Module1._ToNET(Module1.brhz());
            }
        }

        // [static], const Handle(Standard_Transient)
        public static unsafe Message_Printer DownCast(global::Message_Printer* val)
        {
            if (val == null)
            {
                return null;
            }

            object obj;
            object[] paraArray;
            Type childClassType = typeof(Message_Printer);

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
                    if (obj != null) return (Message_Printer)obj;
                }
            }

            return new Message_Printer(val);
        }

        /// <summary>
        /// A zero IntPtr becomes a null pointer, so the result is null.
        /// </summary>
        public static unsafe Message_Printer DownCast(IntPtr val)
        {
            return Message_Printer.DownCast((global::Message_Printer*)val.ToPointer());
        }

        public unsafe Message_Gravity TraceLevel
        {
            get
            {
                // Reads the int 8 bytes past the object's address. The raw value is cast to
                // Message_Gravity without checking that it names a defined member.
                int _result = *((int*)((ulong)((long)(void*)this.Transient) + (ulong)8));
                GC.KeepAlive(this);
                return (Message_Gravity)_result;
            }

            // Writes the enum's int value into the same slot, so any int is stored as given,
            // including one that matches no Message_Gravity member.
            set
            {
                *((int*)((ulong)((long)(void*)this.Transient) + (ulong)8)) = (int)value;
                GC.KeepAlive(this);
            }
        }

        #endregion
    }
}
