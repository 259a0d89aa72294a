using System;

namespace Occt
{
    /// <summary>
    /// A ResultFromTransient is a Binder which gets immediately an argument, a
    /// ProcessResult, but with no specification : therefore, the definition given
    /// by the Binder itself cannot be filled.
    /// Then, this new Binder keeps the TransientProcessResult, and gives access to
    /// it.
    /// Such a ResultFromTransient is yet usable as a BinderOfTransient, and gives a
    /// new ResultFromTransient : recursive definition (with sub-results appended to
    /// a lit), terminated by results definitions.
    /// Moreover, a class <NameOfResult>FromTransient must organise the storage of
    /// results, <NameOfResult> being a WorkSession-Compatible Transient. Just like
    /// BinderOfTransient.
    /// </summary>
    public class Transfer_ResultFromTransient : Standard_Transient
    {

        /// <summary>
        /// The pointer is passed on as a Standard_Transient.
        /// </summary>
        public unsafe Transfer_ResultFromTransient(global::Transfer_ResultFromTransient* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public Transfer_ResultFromTransient(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.cdce()); }
        }

        /// <summary>
        /// A null pointer returns null. The first registered subclass giving a non-null wrapper
        /// wins; if none does, this class wraps the pointer.
        /// </summary>
        public static unsafe Transfer_ResultFromTransient DownCast(global::Transfer_ResultFromTransient* val)
        {
            if(val == null)
            return null;
            var t = typeof(Transfer_ResultFromTransient);
            if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var subT in Standard_Transient.classTree.subclassMap[t])
                {
                    // The lookup happens at runtime by name, so renaming a subclass's
                    // DownCast(IntPtr) breaks it only at this call.
                    var result = subT.InvokeMember(
                        "DownCast",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.Static
                        | System.Reflection.BindingFlags.InvokeMethod,
                        null,null,
                        new object[] {new IntPtr(val)});

                    // A null result means that subclass declined the pointer, and the next one is
                    // tried.
                    if(result == null) continue;
                    return (Transfer_ResultFromTransient)result;
                }
            }
            return new Transfer_ResultFromTransient(val);
        }

        public static unsafe Transfer_ResultFromTransient DownCast(IntPtr val)
        {
           return DownCast((global::Transfer_ResultFromTransient*)val);
        }
    }
}
