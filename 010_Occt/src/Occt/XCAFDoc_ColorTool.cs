namespace Occt
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Occt;

    /// <summary>
    /// Managed view of the colour tool attribute, which looks up colour labels attached to shape
    /// labels.
    /// </summary>
    public unsafe class XCAFDoc_ColorTool : TDF_Attribute
    {
        public XCAFDoc_ColorTool(global::XCAFDoc_ColorTool* instance) : base((global::TDF_Attribute*)instance) { }

        public XCAFDoc_ColorTool(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static Standard_Type type_descriptor
        {
            get
            {
                var __ret = Module1.XCAFDoc_ColorTool_GetType();
                return Module1._ToNET(__ret);
            }
        }

        /// <summary>
        /// Implementation of the static DownCast method for type Occt.XCAFDoc_ColorTool. This method tries to find the outermost .Net type for the C++ type of the C++ object instance.
        /// A C++ object class/type tree has been mapped to the corresponding .Net class/type tree. If the found outermost .Net type has DownCast method, that one is called.
        /// Otherwise the returned value will be of type Occt.XCAFDoc_ColorTool.
        /// This heuristic way of doing DownCast can fail in some cases, for example if the C++ object has been allocated stack-based and accessed through pointer or reference in the call context.
        /// In that case it is better to not use this method, but instead create the instance explicitly.
        /// </summary>
        public static XCAFDoc_ColorTool DownCast(global::XCAFDoc_ColorTool* val)
        {
            // A null native pointer gives null rather than an empty wrapper.
            if (val == null)
                return null;
            Type type = typeof(XCAFDoc_ColorTool);
            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                // Registered subclasses get the first chance to claim the pointer, and the first
                // non-null result wins.
                foreach (Type subType in Occt.Standard_Transient.classTree.subclassMap[type])
                {
                    object[] nativeInstanceParam = new object[1];
                    nativeInstanceParam[0] = new System.IntPtr(val);
                    object ret = subType.InvokeMember("DownCast",BindingFlags.Static|BindingFlags.Public|BindingFlags.InvokeMethod,null,null,nativeInstanceParam);
                    if (ret != null)
                    {
                        return (XCAFDoc_ColorTool)ret;
                    }
                }
            }
            // With no matching subclass the pointer is wrapped as this base type.
            return new Occt.XCAFDoc_ColorTool(val);
        }

        /// <summary>
        /// <see cref="XCAFDoc_ColorTool.DownCast(global::XCAFDoc_ColorTool*)"/>
        /// </summary>
        public static new XCAFDoc_ColorTool DownCast(IntPtr val)
        {
            return DownCast((global::XCAFDoc_ColorTool*)val);
        }

        /// <summary>
        /// Although this is an instance property, it reads and writes a static native setting, so a
        /// change applies to every colour tool.
        /// </summary>
        public bool AutoNaming
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var __ret = Module1.XCAFDoc_ColorTool_AutoNaming();
                // KeepAlive only keeps the wrapper from being finalized mid-call; the value itself
                // does not depend on this instance.
                GC.KeepAlive(this);
                return __ret;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.XCAFDoc_ColorTool_SetAutoNaming(value);
                GC.KeepAlive(this);
            }
        }

        public static Standard_GUID ID
        {
            get
            {
                var __ret = Module1.XCAFDoc_ColorTool_GetID();
                return new Standard_GUID(__ret);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetColor(TDF_Label L, XCAFDoc_ColorType type, out TDF_Label colorL)
        {
            var __arg0 = Module1._ToCPP(L);
            TDF_Label colorL__out;
            // The colour label is filled in by the native call; when no colour of the given type
            // exists the result is false and the label stays empty.
            colorL__out = new TDF_Label();
            var __arg2 = Module1._ToCPP(colorL__out);
            // The managed colour type is cast straight to the native enum, so both enums must keep
            // the same numeric values.
            var __ret = Module1.XCAFDoc_ColorTool_GetColor(__arg0, (global::XCAFDoc_ColorType)type, __arg2);
            colorL = colorL__out;
            return __ret;
        }
    } // XCAFDoc_ColorTool
} // Occt
