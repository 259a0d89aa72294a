/*
 * Wraps a native pointer as an AppStd_Application on top of the TDocStd_Application base, casting
 * the pointer for the base constructor. DownCast resolves the most derived wrapper it can through
 * subclasses registered in classTree.subclassMap before falling back to this type. type_descriptor
 * converts the result of Module1.brij with Module1._ToNET on each access.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    using NativeHandles;
    
    public unsafe class AppStd_Application : TDocStd_Application
    {
        public unsafe AppStd_Application(global::AppStd_Application* instance) : base((global::TDocStd_Application*)instance)
        {
        }
        
        public AppStd_Application(NativeInit.InitMode init) : base(init)
        {
        }
        
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.brij());
            }
        }
        
        /// <summary>
        /// Null gives null. Each registered subclass is asked in turn through its public static
        /// DownCast, called by reflection with the pointer as IntPtr. The first non-null answer is
        /// returned; if none answers, an AppStd_Application is built.
        /// </summary>
        public unsafe static new AppStd_Application DownCast(global::AppStd_Application* val)
        {
            if (val == null)
            {
                return null;
            }
            
            object downCastResult;
            object[] methodParamValues;
            
            var latestType = typeof(AppStd_Application);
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
                        return (AppStd_Application) downCastResult;
                    }
                }
            }
            
            return new AppStd_Application(val);
        }
        
        /// <summary>
        /// The pointer is converted without a zero check, and IntPtr.Zero becomes null, which the
        /// pointer overload answers with null.
        /// </summary>
        public unsafe static new AppStd_Application DownCast(IntPtr val)
        {
            return DownCast((global::AppStd_Application*) val.ToPointer());
        }
    }
}
