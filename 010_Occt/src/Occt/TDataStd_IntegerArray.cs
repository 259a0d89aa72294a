/*
 * Wraps the native TDataStd_IntegerArray attribute as a TDF_Attribute subclass. Both constructors
 * hand their argument to the base, with the pointer cast to the TDF_Attribute native type. The
 * type descriptor is read from cbwu and the GUID from cbwt. DownCast maps a native pointer onto
 * the most derived registered wrapper.
 */
using MarshalDirectives = System.Runtime.InteropServices.MarshalAsAttribute;
using System.Runtime.InteropServices;

namespace Occt
{
    using static MethGroupModule;
    using static global::Module1;

    public unsafe class TDataStd_IntegerArray : TDF_Attribute
    {
        public unsafe TDataStd_IntegerArray(global::TDataStd_IntegerArray* instance) : base((global::TDF_Attribute*)instance)
        {
        }

        public TDataStd_IntegerArray(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return _ToNET(cbwu());
            }
        }

        /// <summary>
        /// Null gives null before any lookup. For any other pointer, each subclass that
        /// classTree.subclassMap lists for this type is called through its public static DownCast
        /// by reflection; the first non-null result is returned, otherwise this class wraps the
        /// pointer.
        /// </summary>
        public static new TDataStd_IntegerArray DownCast(global::TDataStd_IntegerArray* val)
        {
            if (val == null)
            {
                return null;
            }

            object ret;
            object[] args;
            var key = typeof(TDataStd_IntegerArray);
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
                        return (TDataStd_IntegerArray)ret;
                    }
                }
            }
            return new TDataStd_IntegerArray(val);
        }

        public new static TDataStd_IntegerArray DownCast(System.IntPtr val)
        {
            // The pointer is taken as is, so zero yields null.
            return DownCast((global::TDataStd_IntegerArray*)val.ToPointer());
        }

        public static Standard_GUID TypeId
        {
            get
            {
                // cbwt's result goes into a new Standard_GUID each time.
                return new Standard_GUID(cbwt());
            }
        }
    }
}
