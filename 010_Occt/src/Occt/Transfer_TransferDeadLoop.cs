/*
 * Managed wrapper for the native Transfer_TransferDeadLoop, placed under Transfer_TransferFailure
 * in the managed hierarchy. Its DownCast wraps a raw pointer in the deepest managed class
 * registered for it. It asks each subclass listed under this type in
 * Standard_Transient.classTree.subclassMap through reflection and, if none answers, builds a
 * Transfer_TransferDeadLoop.
 */
using System;

namespace Occt
{
    /// <summary>
    /// TransferDeadLoop is the same as TransferFailure but used when TransferProduct
    /// is introduced in TransferMaps more than once, i.e. refers itself
    /// </summary>
    public class Transfer_TransferDeadLoop : Transfer_TransferFailure
    {

        /// <summary>
        /// The pointer is passed to the base as a Transfer_TransferFailure pointer, matching the
        /// managed base class.
        /// </summary>
        public unsafe Transfer_TransferDeadLoop(global::Transfer_TransferDeadLoop* instance) : base((global::Transfer_TransferFailure*)instance)
        {
        }
        
        public Transfer_TransferDeadLoop(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bojq()); }
        }

        /// <summary>
        /// A null pointer returns null. Otherwise the subclass registry for this type is consulted,
        /// and each entry's DownCast(IntPtr) is invoked by reflection until one returns non-null.
        /// </summary>
        public static unsafe Transfer_TransferDeadLoop DownCast(global::Transfer_TransferDeadLoop* val)
        {
            if(val == null)
            return null;
            var t = typeof(Transfer_TransferDeadLoop);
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

                    // A null answer from one subtype moves on to the next. If every answer is
                    // null, control reaches the fallback below.
                    if(result == null) continue;
                    return (Transfer_TransferDeadLoop)result;
                }
            }
            // This is reached when no subtype is registered or none produced a wrapper.
            return new Transfer_TransferDeadLoop(val);
        }

        public static unsafe Transfer_TransferDeadLoop DownCast(IntPtr val)
        {
           return DownCast((global::Transfer_TransferDeadLoop*)val);
        }
    }
}
