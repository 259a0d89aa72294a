namespace Occt
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Occt;

    /// <summary>
    /// Managed view of the dimension attribute, exposing type lookup, downcasting and the attribute
    /// GUID.
    /// </summary>
    public unsafe class XCAFDoc_Dimension : TDF_Attribute
    {
        public XCAFDoc_Dimension(global::XCAFDoc_Dimension* instance) : base((global::TDF_Attribute*)instance) { }

        public XCAFDoc_Dimension(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static Standard_Type type_descriptor
        {
            get
            {
                var __ret = Module1.XCAFDoc_Dimension_GetType();
                return Module1._ToNET(__ret);
            }
        }

        /// <summary>
        /// Implementation of the static DownCast method for type Occt.XCAFDoc_Dimension. This method tries to find the outermost .Net type for the C++ type of the C++ object instance.
        /// A C++ object class/type tree has been mapped to the corresponding .Net class/type tree. If the found outermost .Net type has DownCast method, that one is called.
        /// Otherwise the returned value will be of type Occt.XCAFDoc_Dimension.
        /// This heuristic way of doing DownCast can fail in some cases, for example if the C++ object has been allocated stack-based and accessed through pointer or reference in the call context.
        /// In that case it is better to not use this method, but instead create the instance explicitly.
        /// </summary>
        public static XCAFDoc_Dimension DownCast(global::XCAFDoc_Dimension* val)
        {
            // A null native pointer gives null rather than a wrapper.
            if (val == null)
                return null;
            Type type = typeof(XCAFDoc_Dimension);
            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                // Registered subclasses are tried in turn through their public static DownCast,
                // and the first non-null result is returned.
                foreach (Type subType in Occt.Standard_Transient.classTree.subclassMap[type])
                {
                    object[] nativeInstanceParam = new object[1];
                    nativeInstanceParam[0] = new System.IntPtr(val);
                    object ret = subType.InvokeMember("DownCast",BindingFlags.Static|BindingFlags.Public|BindingFlags.InvokeMethod,null,null,nativeInstanceParam);
                    if (ret != null)
                    {
                        return (XCAFDoc_Dimension)ret;
                    }
                }
            }
            // If no subclass accepts the pointer, it is wrapped as a plain dimension.
            return new Occt.XCAFDoc_Dimension(val);
        }

        /// <summary>
        /// <see cref="XCAFDoc_Dimension.DownCast(global::XCAFDoc_Dimension*)"/>
        /// </summary>
        public static new XCAFDoc_Dimension DownCast(IntPtr val)
        {
            return DownCast((global::XCAFDoc_Dimension*)val);
        }

        public static Standard_GUID ID
        {
            get
            {
                // A new GUID wrapper is made on each read, so compare GUIDs by value.
                var __ret = Module1.XCAFDoc_Dimension_GetID();
                return new Standard_GUID(__ret);
            }
        }
    } // XCAFDoc_Dimension
} // Occt
