/*
 * Wraps native MAT_Node objects on top of Standard_Transient and offers DownCast to pick the
 * managed wrapper class.
 */
namespace Occt
{
    using System;
    using System.Reflection;

    public class MAT_Node: Standard_Transient
    {
        public unsafe MAT_Node(global::MAT_Node* instance): base((global::Standard_Transient *) instance)
        {
        }
        
        public MAT_Node(NativeHandles.NativeInit.InitMode init): base(init)
        {
        }

        public new static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.MAT_Node_get_type_descriptor());
            }
        }

        /// <summary>
        /// A null pointer returns null. Otherwise each subclass listed for MAT_Node in the class
        /// tree gets a reflective DownCast attempt, stopping at the first non-null object. If none
        /// succeeds, MAT_Node itself wraps the pointer.
        /// </summary>
        public static unsafe MAT_Node DownCast(global::MAT_Node* val)
        {
            if (val == null)
                return null;
            object result = null;
            var __type = typeof(MAT_Node);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(__type))
            {
                foreach (var classType in Standard_Transient.classTree.subclassMap[__type])
                {
                    object[] __args = { new IntPtr(val) };
                    result = classType.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static |
                         BindingFlags.InvokeMethod, null, null, __args);
                    if (result != null)
                        break;
                }
                if (result != null)
                    return (MAT_Node) result;
            }
            return new MAT_Node(val);
        }
        
        /// <summary>
        /// Converts the IntPtr and reuses the pointer overload, so zero gives null.
        /// </summary>
        public static unsafe MAT_Node DownCast(IntPtr val)
        {
            return DownCast((global::MAT_Node*)val.ToPointer());
        }
    }
}
