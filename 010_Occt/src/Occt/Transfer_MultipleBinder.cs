using System;

namespace Occt
{
    /// <summary>
    /// <p>
    /// Provides a Binder type which can bind several TRansientProcess
    /// Results. I is intended to be a terminal type, ie MultipleBinder inherits
    /// Transient, not ResultFromTransient.
    /// <p>
    /// To cfountb several TRansientProcess Results, the proper way is to have
    /// several MultipleBinders, one for each resulting model.
    /// </summary>
    public class Transfer_MultipleBinder : Transfer_Binder
    {

        /// <summary>
        /// The pointer is upcast to Transfer_Binder for the base wrapper.
        /// </summary>
        public unsafe Transfer_MultipleBinder(global::Transfer_MultipleBinder* instance) : base((global::Transfer_Binder*)instance)
        {
        }
        
        public Transfer_MultipleBinder(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.cdai()); }
        }

        /// <summary>
        /// Null in gives null out. Registered subclasses are asked in order and the first non-null
        /// answer is used; when none answers, a plain Transfer_MultipleBinder is created.
        /// </summary>
        public static unsafe Transfer_MultipleBinder DownCast(global::Transfer_MultipleBinder* val)
        {
            if(val == null)
            return null;
            var t = typeof(Transfer_MultipleBinder);
            if(Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (var subT in Standard_Transient.classTree.subclassMap[t])
                {
                    // Reflection looks up DownCast(IntPtr) on each subclass, so a subclass without
                    // it throws here.
                    var result = subT.InvokeMember(
                        "DownCast",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.Static
                        | System.Reflection.BindingFlags.InvokeMethod,
                        null,null,
                        new object[] {new IntPtr(val)});

                    if(result == null) continue;
                    return (Transfer_MultipleBinder)result;
                }
            }
            return new Transfer_MultipleBinder(val);
        }

        public static unsafe Transfer_MultipleBinder DownCast(IntPtr val)
        {
           return DownCast((global::Transfer_MultipleBinder*)val);
        }
    }
}
