/*
 * Managed wrapper for the native Transfer_MapContainer. It exposes the native type descriptor and
 * a DownCast that picks a managed wrapper class for a raw pointer. DownCast first tries subclasses
 * registered in Standard_Transient.classTree.subclassMap and falls back to wrapping as
 * Transfer_MapContainer.
 */
using System;

namespace Occt
{
    public class Transfer_MapContainer : Standard_Transient
    {
        public unsafe Transfer_MapContainer(global::Transfer_MapContainer* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public Transfer_MapContainer(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.cdag()); }
        }

        /// <summary>
        /// A null pointer returns null before any lookup.
        /// </summary>
        public static unsafe Transfer_MapContainer DownCast(global::Transfer_MapContainer* val)
        {
            if(val == null)
            return null;
            var t = typeof(Transfer_MapContainer);
            // Only when this type has registered subclasses does reflection run. Each subclass's
            // public static DownCast is then called with the pointer as an IntPtr.
            if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var subT in Standard_Transient.classTree.subclassMap[t])
                {
                    var result = subT.InvokeMember(
                        "DownCast",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.Static
                        | System.Reflection.BindingFlags.InvokeMethod,
                        null,null,
                        new object[] {new IntPtr(val)});

                    // The first non-null result ends the search, so map order decides which
                    // subclass wins when several would accept.
                    if(result == null) continue;
                    return (Transfer_MapContainer)result;
                }
            }
            return new Transfer_MapContainer(val);
        }

        public static unsafe Transfer_MapContainer DownCast(IntPtr val)
        {
           // An IntPtr.Zero argument becomes a null pointer and yields null.
           return DownCast((global::Transfer_MapContainer*)val);
        }
    }
}
