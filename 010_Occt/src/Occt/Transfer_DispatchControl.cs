using System;

namespace Occt
{
    /// <summary>
    /// Define simple Control Tool for Transfer Process 
    /// Define simple COntrol Tool for Transfer Process
    /// Its role is to control the sending of requests to the CopyTool :
    /// using multiple inheritance, this class combines an actor (to treat members
    /// of class DispatchActor), which manages the loading of taking themes intered
    /// as parameters, then calls maps operators (TransientMapper);
    /// This actor can adress its results to informations directly sent by the
    /// TransientMapper, or set some (e.g intermediate data) into the Model (by
    /// defining a specific kind of General Service Profile)
    /// </summary>
    public class Transfer_DispatchControl : Interface_CopyControl
    {

        /// <summary>
        /// Upcasts the pointer to the base native type; the managed wrapper chain stores it from
        /// there.
        /// </summary>
        public unsafe Transfer_DispatchControl(global::Transfer_DispatchControl* instance) : base((global::Interface_CopyControl*)instance)
        {
        }
        
        public Transfer_DispatchControl(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        /// <summary>
        /// Fetches the native type descriptor and converts it to a managed Standard_Type.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.cdac()); }
        }

        /// <summary>
        /// Tries the registered subclasses in order and takes the first non-null result. A null
        /// pointer gives null, and when no subclass accepts the pointer this class wraps it.
        /// </summary>
        public static unsafe Transfer_DispatchControl DownCast(global::Transfer_DispatchControl* val)
        {
            if(val == null)
            return null;
            var t = typeof(Transfer_DispatchControl);
            if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var subT in Standard_Transient.classTree.subclassMap[t])
                {
                    // Any registered subclass without a public static DownCast(IntPtr) makes this
                    // call throw.
                    var result = subT.InvokeMember(
                        "DownCast",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.Static
                        | System.Reflection.BindingFlags.InvokeMethod,
                        null,null,
                        new object[] {new IntPtr(val)});

                    if(result == null) continue;
                    return (Transfer_DispatchControl)result;
                }
            }
            return new Transfer_DispatchControl(val);
        }

        public static unsafe Transfer_DispatchControl DownCast(IntPtr val)
        {
           return DownCast((global::Transfer_DispatchControl*)val);
        }
    }
}
