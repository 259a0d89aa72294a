/*
 * Managed wrappers for two native binder types, with the integer binder deriving from the simple
 * one. Each class reads its native type descriptor anew on every access. Each also offers a
 * DownCast that first asks managed subclasses registered in
 * Standard_Transient.classTree.subclassMap to wrap the pointer. If none of them does, DownCast
 * wraps the pointer as its own type.
 */
using System;

namespace Occt
{
    public class Transfer_SimpleBinderOfTransient : Transfer_Binder
    {
        public unsafe Transfer_SimpleBinderOfTransient(global::Transfer_SimpleBinderOfTransient* instance) : base((global::Transfer_Binder*)instance)
        {
        }
        
        public Transfer_SimpleBinderOfTransient(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.cdaa()); }
        }

        /// <summary>
        /// A null pointer returns null at once. Otherwise each registered subtype's public static
        /// DownCast is called by reflection with the pointer boxed as an IntPtr, and the first
        /// non-null result is returned. For example, if the map lists A then B and A returns null,
        /// B's result is used. With no entry, or all results null, a plain wrapper of this type is
        /// built.
        /// </summary>
        public static unsafe Transfer_SimpleBinderOfTransient DownCast(global::Transfer_SimpleBinderOfTransient* val)
        {
            if(val == null)
            return null;
            var t = typeof(Transfer_SimpleBinderOfTransient);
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

                    // A null result means that subtype declined, so the loop tries the next one in
                    // map order.
                    if(result == null) continue;
                    return (Transfer_SimpleBinderOfTransient)result;
                }
            }
            return new Transfer_SimpleBinderOfTransient(val);
        }

        public static unsafe Transfer_SimpleBinderOfTransient DownCast(IntPtr val)
        {
           // IntPtr.Zero casts to a null pointer, so this overload also returns null for it.
           return DownCast((global::Transfer_SimpleBinderOfTransient*)val);
        }
    }
    
    public class Transfer_BinderOfTransientInteger : Transfer_SimpleBinderOfTransient
    {
        public unsafe Transfer_BinderOfTransientInteger(global::Transfer_BinderOfTransientInteger* instance) : base((global::Transfer_SimpleBinderOfTransient*)instance)
        {
        }
        
        public Transfer_BinderOfTransientInteger(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.cczz()); }
        }

        /// <summary>
        /// Same lookup as the simple binder, but keyed on this type, so only subclasses registered
        /// under the integer binder are tried.
        /// </summary>
        public static unsafe Transfer_BinderOfTransientInteger DownCast(global::Transfer_BinderOfTransientInteger* val)
        {
            if(val == null)
            return null;
            var t = typeof(Transfer_BinderOfTransientInteger);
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

                    if(result == null) continue;
                    return (Transfer_BinderOfTransientInteger)result;
                }
            }
            return new Transfer_BinderOfTransientInteger(val);
        }

        public static unsafe Transfer_BinderOfTransientInteger DownCast(IntPtr val)
        {
           return DownCast((global::Transfer_BinderOfTransientInteger*)val);
        }
    }
}
