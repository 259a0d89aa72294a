/*
 * Managed wrapper for a native ParamList handle whose DownCast prefers a registered managed
 * subclass. It looks up this type in classTree.subclassMap and calls each listed subclass's public
 * static DownCast through reflection. The first non-null result is returned, and failing that a
 * plain wrapper of this type.
 */
using System;

namespace Occt
{
    public class Interface_ParamList : Standard_Transient
    {


        public unsafe Interface_ParamList(global::Interface_ParamList* instance) : base((global::Standard_Transient*)instance)
        { }

        public Interface_ParamList(NativeHandles.NativeInit.InitMode init) : base(init)
        { }

        /// <summary>
        /// Taken from the native side on each access; not cached.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {

            get
            {
                return Module1._ToNET(Module1.GetParamListType());
            }
            
        }

        /// <summary>
        /// The first subclass in list order to return non-null wins. A listed type without a public
        /// static DownCast taking an IntPtr makes InvokeMember throw.
        /// </summary>
        public static unsafe Interface_ParamList DownCast(global::Interface_ParamList* val)
        {
            if (val == null)
            {
                return null;
            }
            var subclassMap = classTree.subclassMap;
            var netType = typeof(Interface_ParamList);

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
                            return (Interface_ParamList)result;
                        }
                    } while (enumerator.MoveNext());
                }
            }

            return new Interface_ParamList(val);
        }

        /// <summary>
        /// IntPtr.Zero turns into a null pointer, so this returns null.
        /// </summary>
        public static unsafe Interface_ParamList DownCast(System.IntPtr val)
        {
            return DownCast((global::Interface_ParamList*)val.ToPointer());
        }


    }
}
