/*
 * Wraps the native TDataStd_Name attribute as a subclass of TDataStd_GenericExtString. The pointer
 * constructor casts to that base's native type, and the init-mode constructor forwards unchanged.
 * The type descriptor comes from cbxz and the GUID from cbxy. DownCast picks the most specific
 * registered wrapper for a native pointer.
 */
using MarshalDirectives = System.Runtime.InteropServices.MarshalAsAttribute;
using System.Runtime.InteropServices;

namespace Occt
{
    using static MethGroupModule;
    using static global::Module1;

    public unsafe class TDataStd_Name : TDataStd_GenericExtString
    {
        public unsafe TDataStd_Name(global::TDataStd_Name* instance) : base((global::TDataStd_GenericExtString*)instance)
        {
        }

        public TDataStd_Name(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return _ToNET(cbxz());
            }
        }

        /// <summary>
        /// A null pointer returns null. Otherwise each subclass registered under this type in
        /// classTree.subclassMap is tried through a reflective call to its static DownCast, the
        /// first non-null result is returned, and otherwise a plain wrapper of this class is built.
        /// </summary>
        public static new TDataStd_Name DownCast(global::TDataStd_Name* val)
        {
            if (val == null)
            {
                return null;
            }

            object ret;
            object[] args;
            var key = typeof(TDataStd_Name);
            if (classTree.subclassMap.ContainsKey(key))
            {
                foreach (var subClass in classTree.subclassMap[key])
                {
                    args = new object[1];
                    var valPtr = new System.IntPtr(val); // Intercept unconvinience of different pointer types
                    args[0] = valPtr;
                    ret = subClass.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod
                        , null, null, args);

                    if (ret != null)
                    {
                        return (TDataStd_Name)ret;
                    }
                }
            }
            return new TDataStd_Name(val);
        }

        public new static TDataStd_Name DownCast(System.IntPtr val)
        {
            // The address is cast unchanged, so zero produces null.
            return DownCast((global::TDataStd_Name*)val.ToPointer());
        }

        public static Standard_GUID TypeId
        {
            get
            {
                // Each access wraps cbxy's result in a new Standard_GUID.
                return new Standard_GUID(cbxy());
            }
        }
    }
}
