/*
 * Maps a native AIS_ManipulatorOwner pointer to the most derived registered .NET wrapper. DownCast
 * returns null for a null pointer. Otherwise it asks each subclass registered under this type in
 * Standard_Transient.classTree.subclassMap to wrap the pointer, and falls back to a plain
 * AIS_ManipulatorOwner.
 */
using NativeHandles;
using System;
using System.Collections.Generic;
using System.Reflection;
namespace Occt
{
    public unsafe partial class AIS_ManipulatorOwner : SelectMgr_EntityOwner
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public unsafe AIS_ManipulatorOwner(global::AIS_ManipulatorOwner* instance)
            : base((global::SelectMgr_EntityOwner*)instance) { }
        /// <summary>
        ///  Constructor
        /// </summary>
        public AIS_ManipulatorOwner(NativeHandles.NativeInit.InitMode init)
            : base(init) { }

        public static Standard_Type type_descriptor
        {
            get
            {
                // Each read calls Module1.bqvf and converts its result with Module1._ToNET;
                // nothing is cached.
                Standard_Type result = Module1._ToNET(Module1.bqvf());
                return result;
            }
        }

        // static methods

        public static unsafe AIS_ManipulatorOwner DownCast(global::AIS_ManipulatorOwner* val)
        {
            if (val == null) return null;
            System.Type type_ = typeof(AIS_ManipulatorOwner);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_))
            {
                System.Collections.Generic.List<System.Type>.Enumerator enum_ =
                    Standard_Transient.classTree.subclassMap[type_].GetEnumerator();
                // Walks the list in order; an empty list goes straight to the fallback.
                if (enum_.MoveNext())
                    while (true)
                    {
                        System.Type cur = enum_.Current;
                        object[] args = new object[1];
                        nint ptr = new System.IntPtr((void*)val);
                        args[0] = ptr;
                        // Calls the subclass's public static DownCast with the IntPtr, so its
                        // IntPtr overload is chosen; InvokeMember throws if a listed type has no
                        // such method.
                        object result_ = cur.InvokeMember("DownCast",
                            /* staic invoking*/ System.Reflection.BindingFlags.InvokeMethod |
                            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                            null, null, args);
                        // The first non-null result wins: with [A, B] registered and A returning
                        // null, B's wrapper is returned.
                        if (result_ != null)
                            return (AIS_ManipulatorOwner)result_;
                        if (!enum_.MoveNext()) break;
                    }
            }
            return new AIS_ManipulatorOwner(val);
        }
        public static unsafe AIS_ManipulatorOwner DownCast(System.IntPtr val)
        {
            // No null check here; a zero IntPtr becomes a null pointer, which the overload above
            // turns into null.
            return DownCast((global::AIS_ManipulatorOwner*)val.ToPointer());
        }
    }
}
