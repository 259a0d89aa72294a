/*
 * Wraps a native Resource_Manager. Besides the type descriptor and DownCast, it exposes Save, a
 * Find that reports a value through an out parameter, and GetMap, which wraps a native map in
 * Resource_DataMapOfAsciiStringAsciiString. Each call reads the native pointer from Transient and
 * makes one Module1 call. It then keeps the wrapper alive with GC.KeepAlive until that call has
 * returned.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class Resource_Manager : Standard_Transient
    {
        #region 构造析构

        public unsafe Resource_Manager(global::Resource_Manager* instance)
            : base((global::Standard_Transient*)instance)
        {

        }

        public Resource_Manager(NativeHandles.NativeInit.InitMode init)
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
                return Module1._ToNET(Module1.bria());
            }
        }

        /// <summary>
        /// Null stays null. Otherwise each registered subclass's DownCast is tried by reflection,
        /// and a Resource_Manager over the pointer is the fallback.
        /// </summary>
        public static unsafe Resource_Manager DownCast(global::Resource_Manager* val)
        {
            if (val == null)
            {
                return null;
            }

            object obj;
            object[] paraArray;
            Type childClassType = typeof(Resource_Manager);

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
                    if (obj != null) return (Resource_Manager)obj;
                }
            }

            return new Resource_Manager(val);
        }

        public static unsafe Resource_Manager DownCast(IntPtr val)
        {
            return Resource_Manager.DownCast((global::Resource_Manager*)val.ToPointer());
        }

        // Standard_Boolean
        [return: MarshalAs(UnmanagedType.I1)]
        public unsafe bool Save()
        {
            global::Resource_Manager* _this = this.Transient;
            // The boolean from Module1.bzqw is returned as is, and no exception is raised here
            // when it is false.
            bool bResult = Module1.bzqw(_this);
            GC.KeepAlive(this);
            return bResult;
        }

        // Standard_Boolean
        [return: MarshalAs(UnmanagedType.I1)]
        public unsafe bool Find(Occt.TCollection_AsciiString theResource, out Occt.TCollection_AsciiString theValue)
        {
            // The out string is created before any check, so theValue is a new
            // TCollection_AsciiString made here on every call, never one supplied by the caller.
            theValue = new Occt.TCollection_AsciiString();

            global::Resource_Manager* _this = this.Transient;
            Occt.TCollection_AsciiString theValueCopy = theValue;
            if (Object.ReferenceEquals(theValueCopy, null)) throw new NullReferenceException();
            global::TCollection_AsciiString* _pTheValue = theValueCopy.NativeInstance;
            // A null theResource throws NullReferenceException, even though theValue has already
            // been created.
            if (Object.ReferenceEquals(theResource, null)) throw new NullReferenceException();
            global::TCollection_AsciiString* _pTheResource = theResource.NativeInstance;
            // Module1.bzqv gets the resource name and the new string's native pointer. Whatever
            // that call writes there is what the caller sees in theValue, and its boolean is
            // passed through.
            bool bResult = Module1.bzqv(_this, _pTheResource, _pTheValue);
            GC.KeepAlive(this);
            return bResult;
        }

        // const Resource_DataMapOfStringString &
        public unsafe Occt.Resource_DataMapOfAsciiStringAsciiString GetMap()
        {
            global::Resource_Manager* _this = this.Transient;
            // Behaves like GetMap(true): both pass a flag to Module1.bzqt and wrap its result with
            // the map's single-argument constructor.
            var _result = new Occt.Resource_DataMapOfAsciiStringAsciiString(Module1.bzqt(_this, true));
            GC.KeepAlive(this);
            return _result;
        }

        // const Resource_DataMapOfStringString & 
        public unsafe Occt.Resource_DataMapOfAsciiStringAsciiString GetMap([MarshalAs(UnmanagedType.I1)] bool theRefMap)
        {
            global::Resource_Manager* _this = this.Transient;
            // theRefMap goes to Module1.bzqt unchanged, and a new wrapper object is created on
            // every call.
            var _result = new Occt.Resource_DataMapOfAsciiStringAsciiString(Module1.bzqt(_this, theRefMap));
            GC.KeepAlive(this);
            return _result;
        }

        #endregion
    }
}
