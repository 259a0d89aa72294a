/*
 * Wraps the native TDataStd_ExtStringList attribute as a TDF_Attribute subclass. The constructors
 * forward to the base, casting the pointer to the TDF_Attribute native type when one is given.
 * type_descriptor and TypeId come from cbwe and cbwd. DownCast first lets registered subclasses
 * claim a pointer before wrapping it as this class.
 */
using MarshalDirectives = System.Runtime.InteropServices.MarshalAsAttribute;
using System.Runtime.InteropServices;

namespace Occt
{
    using static MethGroupModule;
    using static global::Module1;

    public unsafe class TDataStd_ExtStringList : TDF_Attribute
    {
        public unsafe TDataStd_ExtStringList(global::TDataStd_ExtStringList* instance) : base((global::TDF_Attribute*)instance)
        {
        }

        public TDataStd_ExtStringList(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return _ToNET(cbwe());
            }
        }

        /// <summary>
        /// Null in, null out. For a real pointer, every subclass listed under this type in
        /// classTree.subclassMap gets a reflective DownCast call in turn, the first non-null result
        /// is returned, and otherwise the pointer is wrapped here.
        /// </summary>
        public static new TDataStd_ExtStringList DownCast(global::TDataStd_ExtStringList* val)
        {
            if (val == null)
            {
                return null;
            }

            object ret;
            object[] args;
            var key = typeof(TDataStd_ExtStringList);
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
                        return (TDataStd_ExtStringList)ret;
                    }
                }
            }
            return new TDataStd_ExtStringList(val);
        }

        public new static TDataStd_ExtStringList DownCast(System.IntPtr val)
        {
            // The IntPtr is reinterpreted unchanged, so zero becomes a null pointer and a null
            // result.
            return DownCast((global::TDataStd_ExtStringList*)val.ToPointer());
        }

        public static Standard_GUID TypeId
        {
            get
            {
                // A new Standard_GUID wrapper is created on every access.
                return new Standard_GUID(cbwd());
            }
        }
    }
}
