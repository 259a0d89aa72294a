/*
 * Managed wrapper for a native NodeOfReaderLib handle whose DownCast looks for a more specific
 * managed subclass. It reads this type's entry in classTree.subclassMap and invokes each listed
 * type's public static DownCast by reflection with the pointer as an IntPtr. The first non-null
 * result is returned, and otherwise a plain wrapper of this type.
 */
using System;

namespace Occt
{
    public class Interface_NodeOfReaderLib : Standard_Transient
    {


        public unsafe Interface_NodeOfReaderLib(global::Interface_NodeOfReaderLib* instance) : base((global::Standard_Transient*)instance)
        { }

        public Interface_NodeOfReaderLib(NativeHandles.NativeInit.InitMode init) : base(init)
        { }

        /// <summary>
        /// Asked from the native side on each read; no caching here.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {

            get
            {
                return Module1._ToNET(Module1.GetNodeOfReaderLibType());
            }
            
        }

        /// <summary>
        /// List order decides which subclass wins when several would accept the pointer.
        /// InvokeMember throws for a listed type lacking a public static DownCast that takes an
        /// IntPtr.
        /// </summary>
        public static unsafe Interface_NodeOfReaderLib DownCast(global::Interface_NodeOfReaderLib* val)
        {
            if (val == null)
            {
                return null;
            }
            var subclassMap = classTree.subclassMap;
            var netType = typeof(Interface_NodeOfReaderLib);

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
                            return (Interface_NodeOfReaderLib)result;
                        }
                    } while (enumerator.MoveNext());
                }
            }

            return new Interface_NodeOfReaderLib(val);
        }

        /// <summary>
        /// A zero IntPtr converts to a null pointer, so the result is null.
        /// </summary>
        public static unsafe Interface_NodeOfReaderLib DownCast(System.IntPtr val)
        {
            return DownCast((global::Interface_NodeOfReaderLib*)val.ToPointer());
        }


    }
}
