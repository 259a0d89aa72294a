/*
 * Wraps the native TDataStd_Integer attribute as a TDF_Attribute subclass. The constructors defer
 * entirely to the base, casting a native pointer to the TDF_Attribute type. cbwk supplies the type
 * descriptor and cbwj the GUID. DownCast lets a registered subclass wrap a pointer before falling
 * back to this class.
 */
using MarshalDirectives = System.Runtime.InteropServices.MarshalAsAttribute;
using System.Runtime.InteropServices;

namespace Occt
{
    using static MethGroupModule;
    using static global::Module1;

    public unsafe partial class TDataStd_Integer : TDF_Attribute
    {
        public unsafe TDataStd_Integer(global::TDataStd_Integer* instance) : base((global::TDF_Attribute*)instance)
        {
        }

        public TDataStd_Integer(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return _ToNET(cbwk());
            }
        }

        /// <summary>
        /// A null pointer gives null at once. Otherwise the subclasses stored under this type in
        /// classTree.subclassMap are tried in order via their reflective static DownCast; the first
        /// non-null answer is returned, else a plain wrapper of this class.
        /// </summary>
        public static new TDataStd_Integer DownCast(global::TDataStd_Integer* val)
        {
            if (val == null)
            {
                return null;
            }

            object ret;
            object[] args;
            var key = typeof(TDataStd_Integer);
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
                        return (TDataStd_Integer)ret;
                    }
                }
            }
            return new TDataStd_Integer(val);
        }

        public new static TDataStd_Integer DownCast(System.IntPtr val)
        {
            // No offset is applied to the address, and a zero IntPtr gives a null result.
            return DownCast((global::TDataStd_Integer*)val.ToPointer());
        }

        public static Standard_GUID TypeId
        {
            get
            {
                // A fresh Standard_GUID is built from cbwj on every read.
                return new Standard_GUID(cbwj());
            }
        }
    }
}
