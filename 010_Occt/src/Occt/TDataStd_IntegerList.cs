/*
 * Wraps the native TDataStd_IntegerList attribute as a TDF_Attribute subclass. The constructors
 * pass their argument to the base, casting a native pointer to the TDF_Attribute type. The type
 * descriptor comes from cbxm and the GUID from cbxl. DownCast returns the most specific registered
 * wrapper for a native pointer.
 */
using MarshalDirectives = System.Runtime.InteropServices.MarshalAsAttribute;
using System.Runtime.InteropServices;

namespace Occt
{
    using static MethGroupModule;
    using static global::Module1;

    public unsafe class TDataStd_IntegerList : TDF_Attribute
    {
        public unsafe TDataStd_IntegerList(global::TDataStd_IntegerList* instance) : base((global::TDF_Attribute*)instance)
        {
        }

        public TDataStd_IntegerList(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return _ToNET(cbxm());
            }
        }

        /// <summary>
        /// Returns null for null. Otherwise each subclass registered for this type in
        /// classTree.subclassMap gets its static DownCast invoked through reflection, the first
        /// non-null object is returned, and this class wraps the pointer when none answers.
        /// </summary>
        public static new TDataStd_IntegerList DownCast(global::TDataStd_IntegerList* val)
        {
            if (val == null)
            {
                return null;
            }

            object ret;
            object[] args;
            var key = typeof(TDataStd_IntegerList);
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
                        return (TDataStd_IntegerList)ret;
                    }
                }
            }
            return new TDataStd_IntegerList(val);
        }

        public new static TDataStd_IntegerList DownCast(System.IntPtr val)
        {
            // The address goes through unadjusted; zero leads to a null result.
            return DownCast((global::TDataStd_IntegerList*)val.ToPointer());
        }

        public static Standard_GUID TypeId
        {
            get
            {
                // A new Standard_GUID around cbxl's result is made per read.
                return new Standard_GUID(cbxl());
            }
        }
    }
}
