/*
 * Managed wrapper for a native ReaderModule handle whose DownCast returns the most specific
 * registered managed subclass available. It looks this type up in classTree.subclassMap and,
 * through reflection, calls each listed subclass's public static DownCast with the pointer as an
 * IntPtr. The first non-null answer is returned, and otherwise a plain wrapper of this type.
 */
using System;

namespace Occt
{
    public class Interface_ReaderModule : Standard_Transient
    {


        public unsafe Interface_ReaderModule(global::Interface_ReaderModule* instance) : base((global::Standard_Transient*)instance)
        { }

        public Interface_ReaderModule(NativeHandles.NativeInit.InitMode init) : base(init)
        { }

        /// <summary>
        /// Fetched from the native side each time it is read; nothing is cached.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {

            get
            {
                return Module1._ToNET(Module1.GetReaderModuleType());
            }
            
        }

        /// <summary>
        /// Subclasses are asked in list order, and the first non-null answer is returned.
        /// InvokeMember throws when a listed type lacks a public static DownCast taking an IntPtr.
        /// </summary>
        public static unsafe Interface_ReaderModule DownCast(global::Interface_ReaderModule* val)
        {
            if (val == null)
            {
                return null;
            }
            var subclassMap = classTree.subclassMap;
            var netType = typeof(Interface_ReaderModule);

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
                            return (Interface_ReaderModule)result;
                        }
                    } while (enumerator.MoveNext());
                }
            }

            return new Interface_ReaderModule(val);
        }

        /// <summary>
        /// A zero IntPtr becomes a null pointer, so the result is null.
        /// </summary>
        public static unsafe Interface_ReaderModule DownCast(System.IntPtr val)
        {
            return DownCast((global::Interface_ReaderModule*)val.ToPointer());
        }


    }
}
