/*
 * Managed wrapper for a native ParamSet handle whose DownCast tries registered managed subclasses
 * first. It finds this type's list in classTree.subclassMap and invokes each entry's public static
 * DownCast by reflection. It returns the first non-null result, or otherwise a plain wrapper of
 * this type.
 */
using System;

namespace Occt
{
    public class Interface_ParamSet : Standard_Transient
    {


        public unsafe Interface_ParamSet(global::Interface_ParamSet* instance) : base((global::Standard_Transient*)instance)
        { }

        public Interface_ParamSet(NativeHandles.NativeInit.InitMode init) : base(init)
        { }

        /// <summary>
        /// Read from the native side on each access, with no caching here.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {

            get
            {
                return Module1._ToNET(Module1.GetParamSetType());
            }
            
        }

        /// <summary>
        /// Entries are tried in list order and the first non-null result is returned. InvokeMember
        /// throws if a listed type has no public static DownCast accepting an IntPtr.
        /// </summary>
        public static unsafe Interface_ParamSet DownCast(global::Interface_ParamSet* val)
        {
            if (val == null)
            {
                return null;
            }
            var subclassMap = classTree.subclassMap;
            var netType = typeof(Interface_ParamSet);

            if (subclassMap.ContainsKey(netType))
            {
                var subclassList = classTree.subclassMap[netType];
                var enumerator = subclassList.GetEnumerator();
                
                if (enumerator.MoveNext())
                {
                    do
                    {
                        object result = enumerator.Current.InvokeMember("DownCast",
                            System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod |
                            System.Reflection.BindingFlags.Public, null, null, new object[]
                            {
                                new IntPtr(val)
                            });
                        if (result != null)
                        {
                            return (Interface_ParamSet)result;
                        }
                    } while (enumerator.MoveNext());
                }
            }

            return new Interface_ParamSet(val);
        }

        /// <summary>
        /// A zero IntPtr becomes a null pointer, so null comes back.
        /// </summary>
        public static unsafe Interface_ParamSet DownCast(System.IntPtr val)
        {
            return DownCast((global::Interface_ParamSet*)val.ToPointer());
        }


    }
}
