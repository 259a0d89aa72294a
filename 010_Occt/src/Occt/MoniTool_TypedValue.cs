/*
 * Gives a managed view of a native MoniTool_TypedValue on Standard_Transient, and serves as the
 * base of Interface_TypedValue. DownCast turns a native pointer into the most specific wrapper
 * that a registered subclass supplies: each subclass listed in
 * Standard_Transient.classTree.subclassMap is invoked reflectively in turn, the first non-null
 * answer wins, and a plain MoniTool_TypedValue is the fallback.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime;
using System.Runtime.ExceptionServices;
using Occt;
namespace Occt
{
    public partial class MoniTool_TypedValue : Standard_Transient
    {
        public unsafe MoniTool_TypedValue(MoniTool_TypedValue._Internal.InstanceType* instance) : base((Standard_Transient._Internal.InstanceType*)instance)
        {
        }
        public MoniTool_TypedValue(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return (Module1._ToNET(Module1.bykn()));
            }
        }
        new public unsafe static MoniTool_TypedValue DownCast(MoniTool_TypedValue._Internal.InstanceType* val)
        {
            if (val == null)
                return null;
            var __mi = typeof (MoniTool_TypedValue);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__mi))
            {
                foreach (var sclass in Standard_Transient.classTree.subclassMap[__mi])
                {
                    var __ret__instance = (MoniTool_TypedValue) sclass.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, new object[]{new IntPtr(val)});
                    if (__ret__instance != null)
                        return __ret__instance;
                }
            }
            return new MoniTool_TypedValue(val);
        }
        new public unsafe static MoniTool_TypedValue DownCast(System.IntPtr val)
        {
            return DownCast((MoniTool_TypedValue._Internal.InstanceType*) val.ToPointer());
        }
    }

}
