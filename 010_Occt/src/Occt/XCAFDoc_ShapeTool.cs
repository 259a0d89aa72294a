/*
 * Exposes the native shape-tool attribute to .NET as static queries on document labels. Each query
 * converts its TDF_Label argument with Module1._ToCPP, calls the matching Module1 entry point and
 * returns that call's bool or int unchanged. Queries that produce a collection first create an
 * empty TDF_LabelSequence or TDF_AttributeSequence, pass its NativeInstance to the native call to
 * be filled in place, then return that same wrapper through the out parameter. DownCast turns a
 * native pointer into the most derived registered .NET wrapper by reflecting over
 * Standard_Transient.classTree, and falls back to a plain XCAFDoc_ShapeTool.
 */
namespace Occt
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public unsafe class XCAFDoc_ShapeTool : TDF_Attribute
    {
        /// <summary>
        /// Wraps an existing native object by upcasting its pointer to TDF_Attribute* for the base
        /// constructor, so the base class sees the attribute part of the same object.
        /// </summary>
        public XCAFDoc_ShapeTool(global::XCAFDoc_ShapeTool* instance) : base((global::TDF_Attribute*)instance) { }

        public XCAFDoc_ShapeTool(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static Standard_Type type_descriptor
        {
            get
            {
                var __ret = Module1.XCAFDoc_ShapeTool_GetType();
                return Module1._ToNET(__ret);
            }
        }

        /// <summary>
        /// Implementation of the static DownCast method for type Occt.XCAFDoc_ShapeTool. This method tries to find the outermost .Net type for the C++ type of the C++ object instance.
        /// A C++ object class/type tree has been mapped to the corresponding .Net class/type tree. If the found outermost .Net type has DownCast method, that one is called.
        /// Otherwise the returned value will be of type Occt.XCAFDoc_ShapeTool.
        /// This heuristic way of doing DownCast can fail in some cases, for example if the C++ object has been allocated stack-based and accessed through pointer or reference in the call context.
        /// In that case it is better to not use this method, but instead create the instance explicitly.
        /// </summary>
        public static XCAFDoc_ShapeTool DownCast(global::XCAFDoc_ShapeTool* val)
        {
            // A null native pointer yields null rather than an empty wrapper, so callers can
            // forward unchecked pointers.
            if (val == null)
                return null;
            Type type = typeof(XCAFDoc_ShapeTool);
            // When no subclasses are registered for this type, the loop is skipped and the plain
            // wrapper below is returned.
            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subType in Occt.Standard_Transient.classTree.subclassMap[type])
                {
                    object[] nativeInstanceParam = new object[1];
                    nativeInstanceParam[0] = new System.IntPtr(val);
                    // Each registered subclass's public static DownCast is invoked with the
                    // pointer boxed as an IntPtr. The first non-null result is returned, so when
                    // several subclasses accept the pointer, the order of the subclass list
                    // decides which wrapper the caller gets.
                    object ret = subType.InvokeMember("DownCast",BindingFlags.Static|BindingFlags.Public|BindingFlags.InvokeMethod,null,null,nativeInstanceParam);
                    if (ret != null)
                    {
                        return (XCAFDoc_ShapeTool)ret;
                    }
                }
            }
            // Fallback when no subclass claimed the pointer: the object is wrapped as this exact
            // type.
            return new Occt.XCAFDoc_ShapeTool(val);
        }

        /// <summary>
        /// <see cref="XCAFDoc_ShapeTool.DownCast(global::XCAFDoc_ShapeTool*)"/>
        /// </summary>
        public static new XCAFDoc_ShapeTool DownCast(IntPtr val)
        {
            // The IntPtr is reinterpreted as-is with no address adjustment; IntPtr.Zero becomes a
            // null pointer and so returns null.
            return DownCast((global::XCAFDoc_ShapeTool*)val);
        }

        /// <summary>
        /// A new Standard_GUID wrapper is built on every read, so two reads give distinct objects
        /// holding the same native value.
        /// </summary>
        public static Standard_GUID ID
        {
            get
            {
                var __ret = Module1.XCAFDoc_ShapeTool_GetID();
                return new Standard_GUID(__ret);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsFree(TDF_Label L)
        {
            // Like every label query below, the label is converted to its native form first and
            // the native result is returned without further checks.
            var __arg0 = Module1._ToCPP(L);
            var __ret = Module1.XCAFDoc_ShapeTool_IsFree(__arg0);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsShape(TDF_Label L)
        {
            var __arg0 = Module1._ToCPP(L);
            var __ret = Module1.XCAFDoc_ShapeTool_IsShape(__arg0);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSimpleShape(TDF_Label L)
        {
            var __arg0 = Module1._ToCPP(L);
            var __ret = Module1.XCAFDoc_ShapeTool_IsSimpleShape(__arg0);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsReference(TDF_Label L)
        {
            var __arg0 = Module1._ToCPP(L);
            var __ret = Module1.XCAFDoc_ShapeTool_IsReference(__arg0);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsAssembly(TDF_Label L)
        {
            var __arg0 = Module1._ToCPP(L);
            var __ret = Module1.XCAFDoc_ShapeTool_IsAssembly(__arg0);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsComponent(TDF_Label L)
        {
            var __arg0 = Module1._ToCPP(L);
            var __ret = Module1.XCAFDoc_ShapeTool_IsComponent(__arg0);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsCompound(TDF_Label L)
        {
            var __arg0 = Module1._ToCPP(L);
            var __ret = Module1.XCAFDoc_ShapeTool_IsCompound(__arg0);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSubShape(TDF_Label L)
        {
            var __arg0 = Module1._ToCPP(L);
            var __ret = Module1.XCAFDoc_ShapeTool_IsSubShape(__arg0);
            return __ret;
        }

        /// <summary>
        /// Nothing is cached on the managed side: the flag goes straight to the native setter, and
        /// AutoNaming reads it back through a separate native call.
        /// </summary>
        public static void SetAutoNaming([MarshalAs(UnmanagedType.U1)]bool V)
        {
            Module1.XCAFDoc_ShapeTool_SetAutoNaming(V);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool AutoNaming()
        {
            var __ret = Module1.XCAFDoc_ShapeTool_AutoNaming();
            return __ret;
        }

        /// <summary>
        /// This overload passes false for getsubchilds, so it behaves like the three-argument
        /// overload called with false.
        /// </summary>
        public static int GetUsers(TDF_Label L, out TDF_LabelSequence Labels)
        {
            var __arg0 = Module1._ToCPP(L);
            TDF_LabelSequence Labels__out;
            Labels__out = new TDF_LabelSequence();
            // The null branch cannot be taken because the sequence was created on the line above;
            // the native call appends into that wrapper's own storage.
            var __arg1 = (Labels__out == null) ? null : Labels__out.NativeInstance;
            var __ret = Module1.XCAFDoc_ShapeTool_GetUsers(__arg0, __arg1, false);
            // Labels is always a new non-null sequence, even when the native call finds nothing,
            // so callers can test Length or IsEmpty instead of checking for null.
            Labels = Labels__out;
            return __ret;
        }

        public static int GetUsers(TDF_Label L, out TDF_LabelSequence Labels, [MarshalAs(UnmanagedType.U1)] bool getsubchilds)
        {
            var __arg0 = Module1._ToCPP(L);
            TDF_LabelSequence Labels__out;
            Labels__out = new TDF_LabelSequence();
            var __arg1 = (Labels__out == null) ? null : Labels__out.NativeInstance;
            var __ret = Module1.XCAFDoc_ShapeTool_GetUsers(__arg0, __arg1, getsubchilds);
            Labels = Labels__out;
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetReferredShape(TDF_Label L, out TDF_Label Label)
        {
            // Label is assigned a freshly created TDF_Label on every call, whatever the result, so
            // callers should check the returned bool before using it.
            TDF_Label Label__out;
            Label__out = new TDF_Label();
            var __arg1 = Module1._ToCPP(Label__out);
            var __arg0 = Module1._ToCPP(L);
            var __ret = Module1.XCAFDoc_ShapeTool_GetReferredShape(__arg0, __arg1);
            Label = Label__out;
            return __ret;
        }

        public static int NbComponents(TDF_Label L)
        {
            var __arg0 = Module1._ToCPP(L);
            // Same as the two-argument overload with getsubchilds set to false.
            var __ret = Module1.XCAFDoc_ShapeTool_NbComponents(__arg0, false);
            return __ret;
        }

        public static int NbComponents(TDF_Label L, [MarshalAs(UnmanagedType.U1)] bool getsubchilds)
        {
            var __arg0 = Module1._ToCPP(L);
            var __ret = Module1.XCAFDoc_ShapeTool_NbComponents(__arg0, getsubchilds);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetComponents(TDF_Label L, out TDF_LabelSequence Labels)
        {
            var __arg0 = Module1._ToCPP(L);
            TDF_LabelSequence Labels__out;
            Labels__out = new TDF_LabelSequence();
            var __arg1 = (Labels__out == null) ? null : Labels__out.NativeInstance;
            var __ret = Module1.XCAFDoc_ShapeTool_GetComponents(__arg0, __arg1, false);
            Labels = Labels__out;
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetComponents(TDF_Label L, out TDF_LabelSequence Labels, [MarshalAs(UnmanagedType.U1)] bool getsubchilds)
        {
            var __arg0 = Module1._ToCPP(L);
            TDF_LabelSequence Labels__out;
            Labels__out = new TDF_LabelSequence();
            var __arg1 = (Labels__out == null) ? null : Labels__out.NativeInstance;
            var __ret = Module1.XCAFDoc_ShapeTool_GetComponents(__arg0, __arg1, getsubchilds);
            Labels = Labels__out;
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetSubShapes(TDF_Label L, out TDF_LabelSequence Labels)
        {
            var __arg0 = Module1._ToCPP(L);
            TDF_LabelSequence Labels__out;
            Labels__out = new TDF_LabelSequence();
            var __arg1 = (Labels__out == null) ? null : Labels__out.NativeInstance;
            // Unlike GetComponents and GetUsers, this native call takes no getsubchilds flag, so
            // only the call's own fixed behaviour applies.
            var __ret = Module1.XCAFDoc_ShapeTool_GetSubShapes(__arg0, __arg1);
            Labels = Labels__out;
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsExternRef(TDF_Label L)
        {
            var __arg0 = Module1._ToCPP(L);
            var __ret = Module1.XCAFDoc_ShapeTool_IsExternRef(__arg0);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetAllComponentSHUO(TDF_Label CompLabel, out TDF_AttributeSequence SHUOAttrs)
        {
            var __arg0 = Module1._ToCPP(CompLabel);
            TDF_AttributeSequence SHUOAttrs__out;
            // Fills an attribute sequence rather than a label sequence; reading it through its
            // indexer or enumerator converts each native attribute pointer with Module1._ToNET.
            SHUOAttrs__out = new TDF_AttributeSequence();
            var __arg1 = (SHUOAttrs__out == null) ? null : SHUOAttrs__out.NativeInstance;
            var __ret = Module1.XCAFDoc_ShapeTool_GetAllComponentSHUO(__arg0, __arg1);
            SHUOAttrs = SHUOAttrs__out;
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetSHUOUpperUsage(TDF_Label NextUsageL, out TDF_LabelSequence Labels)
        {
            // Starts from NextUsageL and fills Labels; GetSHUONextUsage below is the counterpart
            // that starts from an upper-usage label.
            var __arg0 = Module1._ToCPP(NextUsageL);
            TDF_LabelSequence Labels__out;
            Labels__out = new TDF_LabelSequence();
            var __arg1 = (Labels__out == null) ? null : Labels__out.NativeInstance;
            var __ret = Module1.XCAFDoc_ShapeTool_GetSHUOUpperUsage(__arg0, __arg1);
            Labels = Labels__out;
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetSHUONextUsage(TDF_Label UpperUsageL, out TDF_LabelSequence Labels)
        {
            // Same shape as GetSHUOUpperUsage: a new sequence is filled by the native call and
            // returned through Labels whatever the bool result.
            var __arg0 = Module1._ToCPP(UpperUsageL);
            TDF_LabelSequence Labels__out;
            Labels__out = new TDF_LabelSequence();
            var __arg1 = (Labels__out == null) ? null : Labels__out.NativeInstance;
            var __ret = Module1.XCAFDoc_ShapeTool_GetSHUONextUsage(__arg0, __arg1);
            Labels = Labels__out;
            return __ret;
        }
    } // XCAFDoc_ShapeTool
} // Occt
