namespace Occt
{
    using System;
    using System.Reflection;

    public class MAT_BasicElt: Standard_Transient
    {
        public unsafe MAT_BasicElt(global::MAT_BasicElt* instance): base((global::Standard_Transient *) instance)
        {
        }
        
        public MAT_BasicElt(NativeHandles.NativeInit.InitMode init): base(init)
        {
        }

        public new static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Fetched from the native side on each read.
                return Module1._ToNET(Module1.MAT_BasicElt_get_type_descriptor());
            }
        }

        /// <summary>
        /// Returns null for a null pointer. Otherwise it tries, in order, each subclass registered
        /// under MAT_BasicElt via its reflected static DownCast and keeps the first non-null
        /// result, falling back to a plain MAT_BasicElt wrapper.
        /// </summary>
        public static unsafe MAT_BasicElt DownCast(global::MAT_BasicElt* val)
        {
            if (val == null)
                return null;
            object result = null;
            var __type = typeof(MAT_BasicElt);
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
                    return (MAT_BasicElt) result;
            }
            return new MAT_BasicElt(val);
        }
        
        /// <summary>
        /// IntPtr form: a zero value reaches the pointer overload as null and therefore returns
        /// null.
        /// </summary>
        public static unsafe MAT_BasicElt DownCast(IntPtr val)
        {
            return DownCast((global::MAT_BasicElt*)val.ToPointer());
        }
    }
}
