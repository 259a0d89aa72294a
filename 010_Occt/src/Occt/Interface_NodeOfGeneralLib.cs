/*
 * Managed wrapper for a native NodeOfGeneralLib handle that returns the most specific registered
 * managed subclass it can when downcasting. DownCast looks up this type in classTree.subclassMap
 * and asks each listed subclass's public static DownCast through reflection. It returns the first
 * non-null answer and otherwise falls back to a plain wrapper of this type.
 */
using System;

namespace Occt
{
    public class Interface_NodeOfGeneralLib : Standard_Transient
    {


        public unsafe Interface_NodeOfGeneralLib(global::Interface_NodeOfGeneralLib* instance) : base((global::Standard_Transient*)instance)
        { }

        public Interface_NodeOfGeneralLib(NativeHandles.NativeInit.InitMode init) : base(init)
        { }

        /// <summary>
        /// Fetched from the native side on every access; nothing is cached here.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {

            get
            {
                return Module1._ToNET(Module1.GetNodeOfGeneralLibType());
            }
            
        }

        /// <summary>
        /// Subclasses are tried in list order, so the first one returning non-null wins. A listed
        /// type with no public static DownCast accepting an IntPtr makes InvokeMember throw.
        /// </summary>
        public static unsafe Interface_NodeOfGeneralLib DownCast(global::Interface_NodeOfGeneralLib* val)
        {
            if (val == null)
            {
                return null;
            }
            var subclassMap = classTree.subclassMap;
            var netType = typeof(Interface_NodeOfGeneralLib);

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
                            return (Interface_NodeOfGeneralLib)result;
                        }
                    } while (enumerator.MoveNext());
                }
            }

            return new Interface_NodeOfGeneralLib(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so this returns null.
        /// </summary>
        public static unsafe Interface_NodeOfGeneralLib DownCast(System.IntPtr val)
        {
            return DownCast((global::Interface_NodeOfGeneralLib*)val.ToPointer());
        }


    }
}
