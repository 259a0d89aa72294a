/*
 * Managed handle for native MAT_Graph objects; DownCast maps a native pointer onto the most
 * specific managed class registered for it.
 */
namespace Occt
{
    using System;
    using System.Reflection;

    public class MAT_Graph: Standard_Transient
    {
        public unsafe MAT_Graph(global::MAT_Graph* instance): base((global::Standard_Transient *) instance)
        {
        }
        
        public MAT_Graph(NativeHandles.NativeInit.InitMode init): base(init)
        {
        }

        public new static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Looked up anew through Module1 each time it is read.
                return Module1._ToNET(Module1.MAT_Graph_get_type_descriptor());
            }
        }

        /// <summary>
        /// Null stays null. Registered subclasses of MAT_Graph are tried one after another through
        /// their public static DownCast; the first that returns an object decides the result, and a
        /// plain MAT_Graph is the fallback.
        /// </summary>
        public static unsafe MAT_Graph DownCast(global::MAT_Graph* val)
        {
            if (val == null)
                return null;
            object result = null;
            var __type = typeof(MAT_Graph);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__type))
            {
                foreach (var classType in Standard_Transient.classTree.subclassMap[__type])
                {
                    object[] __args = { new IntPtr(val) };
                    // The argument array holds an IntPtr, so the subclass's IntPtr overload is the
                    // one invoked.
                    result = classType.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static |
                         BindingFlags.InvokeMethod, null, null, __args);
                    if (result != null)
                        break;
                }
                if (result != null)
                    return (MAT_Graph) result;
            }
            return new MAT_Graph(val);
        }
        
        public static unsafe MAT_Graph DownCast(IntPtr val)
        {
            return DownCast((global::MAT_Graph*)val.ToPointer());
        }
    }
}
