/*
 * Wraps the native TDataStd_IntPackedMap attribute as a TDF_Attribute subclass. Construction
 * simply passes a native pointer or init mode on to the base. The type descriptor comes from cbxv
 * and the identifying GUID from cbxu. DownCast resolves a native pointer to the most specific
 * registered managed wrapper.
 */
using MarshalDirectives = System.Runtime.InteropServices.MarshalAsAttribute;
using System.Runtime.InteropServices;

namespace Occt
{
    using static MethGroupModule;
    using static global::Module1;

    public unsafe class TDataStd_IntPackedMap : TDF_Attribute
    {
        public unsafe TDataStd_IntPackedMap(global::TDataStd_IntPackedMap* instance) : base((global::TDF_Attribute*)instance)
        {
        }

        public TDataStd_IntPackedMap(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return _ToNET(cbxv());
            }
        }

        /// <summary>
        /// Returns null for a null pointer. Otherwise it tries each subclass recorded in
        /// classTree.subclassMap for this type by invoking that subclass's static DownCast through
        /// reflection, and returns the first non-null object. Failing that, it wraps the pointer as
        /// this class.
        /// </summary>
        public static new TDataStd_IntPackedMap DownCast(global::TDataStd_IntPackedMap* val)
        {
            if (val == null)
            {
                return null;
            }

            object ret;
            object[] args;
            var key = typeof(TDataStd_IntPackedMap);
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
                        return (TDataStd_IntPackedMap)ret;
                    }
                }
            }
            return new TDataStd_IntPackedMap(val);
        }

        public new static TDataStd_IntPackedMap DownCast(System.IntPtr val)
        {
            // The address is used exactly as given, so zero yields null.
            return DownCast((global::TDataStd_IntPackedMap*)val.ToPointer());
        }

        public static Standard_GUID TypeId
        {
            get
            {
                // Every call wraps the cbxu result in a new Standard_GUID.
                return new Standard_GUID(cbxu());
            }
        }
    }
}
