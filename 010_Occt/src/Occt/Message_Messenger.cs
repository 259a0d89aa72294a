/*
 * Wraps a native Message_Messenger as a Standard_Transient with a static type descriptor and a
 * DownCast. For a non-null pointer, DownCast tries every subclass registered for this type through
 * reflection and returns the first non-null wrapper. If none answers, it builds a
 * Message_Messenger over the same pointer.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;

namespace Occt
{
    public class Message_Messenger : Standard_Transient
    {
        #region 构造析构

        /// <summary>
        /// Only hands the pointer, cast to Standard_Transient, to the base constructor.
        /// </summary>
        public unsafe Message_Messenger(global::Message_Messenger* instance)
            : base((global::Standard_Transient*)instance)
        {

        }

        public Message_Messenger(NativeHandles.NativeInit.InitMode init)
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
                // Calls Module1.brhx on every read and converts the result with Module1._ToNET.
                return Module1._ToNET(Module1.brhx());
            }
        }

        public static unsafe Message_Messenger DownCast(global::Message_Messenger* val)
        {
            if (val == null)
            {
                return null;
            }

            object obj;
            object[] paraArray;
            Type childClassType = typeof(Message_Messenger);

            // 此类是否在类型字典里
            if (Standard_Transient.classTree.subclassMap.ContainsKey(childClassType))
            {
                foreach (Type driveClassType in Standard_Transient.classTree.subclassMap[childClassType])
                {
                    paraArray = new object[1];
                    // The address is boxed as an IntPtr, so each registered subclass needs a
                    // public static DownCast taking an IntPtr; InvokeMember throws if none
                    // matches.
                    IntPtr intPtr = new IntPtr((void*)val);
                    paraArray[0] = intPtr;
                    obj = driveClassType.InvokeMember("DownCast",
                                                      System.Reflection.BindingFlags.InvokeMethod |
                                                      System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
                                                      null,
                                                      null,
                                                      paraArray);
                    // Stops at the first subclass that returns a non-null object, so entries later
                    // in the list are never asked.
                    if (obj != null) return (Message_Messenger)obj;
                }
            }

            return new Message_Messenger(val);
        }

        /// <summary>
        /// IntPtr.Zero yields a null pointer and so a null result.
        /// </summary>
        public static unsafe Message_Messenger DownCast(IntPtr val)
        {
            return Message_Messenger.DownCast((global::Message_Messenger*)val.ToPointer());
        }

        #endregion
    }
}
