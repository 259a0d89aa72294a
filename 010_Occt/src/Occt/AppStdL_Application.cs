/*
 * Wraps a native pointer as an AppStdL_Application, handing it to the TDocStd_Application base
 * after a pointer cast. DownCast first asks each subclass listed for this type in
 * classTree.subclassMap to wrap the pointer, and otherwise wraps it as this exact type.
 * type_descriptor passes the result of Module1.brfx through Module1._ToNET on every read.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    using NativeHandles;
    
    public unsafe class AppStdL_Application : TDocStd_Application
    {
        public unsafe AppStdL_Application(global::AppStdL_Application* instance) : base((global::TDocStd_Application*)instance)
        {
        }
        
        public AppStdL_Application(NativeInit.InitMode init) : base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.brfx());
            }
        }
        
        /// <summary>
        /// A null pointer returns null. The pointer is boxed as IntPtr, so reflection binds each
        /// subclass's IntPtr overload of DownCast. The first non-null result wins, in the map's
        /// enumeration order; with no entry or no match a plain AppStdL_Application is built.
        /// </summary>
        public unsafe static new AppStdL_Application DownCast(global::AppStdL_Application* val)
        {
            if (val == null)
            {
                return null;
            }
            
            object downCastResult;
            object[] methodParamValues;
            
            var latestType = typeof(AppStdL_Application);
            if (classTree.subclassMap.ContainsKey(latestType))
            {
                foreach (var type in classTree.subclassMap[latestType])
                {
                    methodParamValues = new object[] {(IntPtr) val};
                    downCastResult = type
                      .InvokeMember("DownCast",
                                    BindingFlags.Public
                                    | BindingFlags.Static
                                    | BindingFlags.InvokeMethod,
                                    null,
                                    null,
                                    methodParamValues);
                    
                    if (downCastResult != null)
                    {
                        return (AppStdL_Application) downCastResult;
                    }
                }
            }
            
            return new AppStdL_Application(val);
        }
        
        /// <summary>
        /// IntPtr.Zero converts to a null pointer, so this overload also returns null for it.
        /// </summary>
        public unsafe static new AppStdL_Application DownCast(IntPtr val)
        {
            return DownCast((global::AppStdL_Application*) val.ToPointer());
        }
    }
}
