/*
 * Managed wrapper for the native Transfer_ResultFromModel. Its DownCast turns a raw pointer into
 * the most suitable registered managed class. It does this by invoking, through reflection, the
 * DownCast of each subclass listed under this type in Standard_Transient.classTree.subclassMap. If
 * none returns a wrapper, it falls back to this class.
 */
using System;

namespace Occt
{
    /// <summary>
    /// Not Done can be :
    /// * raised (DsoneCheck) : if result is not a SPTranient or is an error
    /// * NextResult : result is an error.
    /// </summary>
    public class Transfer_ResultFromModel : Standard_Transient
    {

        public unsafe Transfer_ResultFromModel(global::Transfer_ResultFromModel* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public Transfer_ResultFromModel(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            // The descriptor is fetched and converted on every read and is not cached.
            get { return Module1._ToNET(Module1.cdcc()); }
        }

        /// <summary>
        /// A null pointer gives null. For a non-null pointer, each registered subtype gets a chance
        /// in map order and the first non-null wrapper is returned. If there are no entries, or all
        /// of them return null, the result is new Transfer_ResultFromModel(val).
        /// </summary>
        public static unsafe Transfer_ResultFromModel DownCast(global::Transfer_ResultFromModel* val)
        {
            if(val == null)
            return null;
            var t = typeof(Transfer_ResultFromModel);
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

                    // A subtype that returns null is skipped rather than ending the search.
                    if(result == null) continue;
                    return (Transfer_ResultFromModel)result;
                }
            }
            return new Transfer_ResultFromModel(val);
        }

        public static unsafe Transfer_ResultFromModel DownCast(IntPtr val)
        {
           // IntPtr.Zero casts to null, so this returns null without touching the registry.
           return DownCast((global::Transfer_ResultFromModel*)val);
        }
    }
}
