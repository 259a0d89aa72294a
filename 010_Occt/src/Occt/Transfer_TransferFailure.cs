using System;

namespace Occt
{
    /// <summary>
    /// Defines error, warning or exception detected during transfer process to be
    /// put in transfer maps (TransferProcess) <br>
    /// Such warning can be attached to an object, in which can be constituents
    /// Data can be message or signal
    /// </summary>
    public class Transfer_TransferFailure : Interface_InterfaceError
    {

        /// <summary>
        /// The pointer is upcast to Interface_InterfaceError for the base wrapper.
        /// </summary>
        public unsafe Transfer_TransferFailure(global::Transfer_TransferFailure* instance) : base((global::Interface_InterfaceError*)instance)
        {
        }
        
        public Transfer_TransferFailure(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bojl()); }
        }

        /// <summary>
        /// Null gives null. Subclasses such as Transfer_TransferDeadLoop are tried first when
        /// registered, so the most specific wrapper is returned.
        /// </summary>
        public static unsafe Transfer_TransferFailure DownCast(global::Transfer_TransferFailure* val)
        {
            if(val == null)
            return null;
            var t = typeof(Transfer_TransferFailure);
            if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var subT in Standard_Transient.classTree.subclassMap[t])
                {
                    // Requires a public static DownCast(IntPtr) on every registered subclass.
                    var result = subT.InvokeMember(
                        "DownCast",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.Static
                        | System.Reflection.BindingFlags.InvokeMethod,
                        null,null,
                        new object[] {new IntPtr(val)});

                    if(result == null) continue;
                    return (Transfer_TransferFailure)result;
                }
            }
            return new Transfer_TransferFailure(val);
        }

        public static unsafe Transfer_TransferFailure DownCast(IntPtr val)
        {
           return DownCast((global::Transfer_TransferFailure*)val);
        }
    }
}
