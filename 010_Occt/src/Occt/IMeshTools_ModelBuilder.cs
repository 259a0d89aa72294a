/*
 * Managed handle for a mesh model builder that inherits the algorithm status and messaging of
 * Message_Algorithm; its own code only fetches the native type descriptor and picks the most
 * derived wrapper for a native pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Reflection;

namespace Occt
{
    public class IMeshTools_ModelBuilder : Message_Algorithm
    {
        public unsafe IMeshTools_ModelBuilder(global::IMeshTools_ModelBuilder* instance) : base((global::Message_Algorithm*) instance)
        {
        }

        public IMeshTools_ModelBuilder(NativeHandles.NativeInit.InitMode init): base(init)
        {
        }


        public unsafe static new Standard_Type type_descriptor
        {
            get
            {
                var __ret = Module1.IMeshTools_ModelBuilder_get_type_descriptor();
                return Module1._ToNET(__ret);
            }
        }

        public unsafe static new IMeshTools_ModelBuilder DownCast(global::IMeshTools_ModelBuilder* val)
        {
            if (val == null) return null;
            // Each registered subclass is asked through reflection to wrap the pointer, and the
            // first non-null answer is returned; if none answers, a plain wrapper of this class is
            // made.
            if (classTree.subclassMap.ContainsKey(typeof(IMeshTools_ModelBuilder))) {
                foreach (var type in classTree.subclassMap[typeof(IMeshTools_ModelBuilder)]) {
                    var ret = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] {(IntPtr) val});
                    if (ret != null) 
                        return (IMeshTools_ModelBuilder) ret;
                }
            }
            return new IMeshTools_ModelBuilder(val);

        }

        public unsafe static new IMeshTools_ModelBuilder DownCast(IntPtr val)
        {
            // The address is reinterpreted with no adjustment; zero becomes null and yields null.
            return IMeshTools_ModelBuilder.DownCast((global::IMeshTools_ModelBuilder*) val.ToPointer());
        }
    }
}
