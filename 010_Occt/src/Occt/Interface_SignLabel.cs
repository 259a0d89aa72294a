/*
 * Gives a managed view of a native Interface_SignLabel built on MoniTool_SignText. DownCast
 * returns null for a null pointer, then asks each subclass registered for this type in
 * Standard_Transient.classTree.subclassMap, through a reflective call to its static DownCast, and
 * returns the first wrapper produced. If the type has no entry, or every subclass returns null, it
 * wraps the pointer as a plain Interface_SignLabel.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime;
using System.Runtime.ExceptionServices;
using Occt;
namespace Occt
{
    public partial class Interface_SignLabel : MoniTool_SignText
    {
        public unsafe Interface_SignLabel(Interface_SignLabel._Internal.InstanceType* instance) : base((global::MoniTool_SignText*)instance)
        {
        }
        public Interface_SignLabel(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                return (Module1._ToNET(Module1.byjk()));
            }
        }
        new public unsafe static Interface_SignLabel DownCast(Interface_SignLabel._Internal.InstanceType* val)
        {
            if (val == null)
                return null;
            var __mi = typeof (Interface_SignLabel);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__mi))
            {
                // Subclasses are tried in the order the map lists them, and the loop stops at the
                // first non-null result.
                foreach (var sclass in Standard_Transient.classTree.subclassMap[__mi])
                {
                    var __ret__instance = (Interface_SignLabel) sclass.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, new object[]{new IntPtr(val)});
                    if (__ret__instance != null)
                        return __ret__instance;
                }
            }
            return new Interface_SignLabel(val);
        }
        new public unsafe static Interface_SignLabel DownCast(System.IntPtr val)
        {
            return DownCast((Interface_SignLabel._Internal.InstanceType*) val.ToPointer());
        }
    }

}
