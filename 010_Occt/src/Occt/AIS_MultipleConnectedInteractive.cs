/*
 * Turns a native AIS_MultipleConnectedInteractive pointer into a .NET wrapper. DownCast first lets
 * each subclass listed for this type in Standard_Transient.classTree.subclassMap build the wrapper
 * through its own static DownCast, invoked by reflection. If none does, it returns a wrapper of
 * this type. type_descriptor exposes the native type object.
 */
using NativeHandles;
using System;
using System.Collections.Generic;
using System.Reflection;
namespace Occt
{
    public unsafe partial class AIS_MultipleConnectedInteractive : AIS_InteractiveObject
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public unsafe AIS_MultipleConnectedInteractive(global::AIS_MultipleConnectedInteractive* instance)
            : base((global::AIS_InteractiveObject*)instance) { }
        /// <summary>
        ///  Constructor
        /// </summary>
        public AIS_MultipleConnectedInteractive(NativeHandles.NativeInit.InitMode init)
            : base(init) { }

        public static Standard_Type type_descriptor
        {
            get
            {
                // Fetched anew on each read through Module1.bqvv and Module1._ToNET.
                Standard_Type result = Module1._ToNET(Module1.bqvv());
                return result;
            }
        }

        // static methods

        public static unsafe AIS_MultipleConnectedInteractive DownCast(global::AIS_MultipleConnectedInteractive* val)
        {
            // Null input gives null, so callers must check the result.
            if (val == null) return null;
            System.Type type_ = typeof(AIS_MultipleConnectedInteractive);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_))
            {
                System.Collections.Generic.List<System.Type>.Enumerator enum_ =
                    Standard_Transient.classTree.subclassMap[type_].GetEnumerator();
                // The MoveNext-then-while(true) shape visits each listed type once, like a
                // foreach.
                if (enum_.MoveNext())
                    while (true)
                    {
                        System.Type cur = enum_.Current;
                        object[] args = new object[1];
                        nint ptr = new System.IntPtr((void*)val);
                        args[0] = ptr;
                        // Binds to a public static DownCast taking IntPtr on the subclass; a
                        // missing one makes InvokeMember throw.
                        object result_ = cur.InvokeMember("DownCast",
                            /* staic invoking*/ System.Reflection.BindingFlags.InvokeMethod |
                            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                            null, null, args);
                        // For a list [A, B], with A returning null and B a wrapper, B's wrapper is
                        // returned and the loop stops.
                        if (result_ != null)
                            return (AIS_MultipleConnectedInteractive)result_;
                        if (!enum_.MoveNext()) break;
                    }
            }
            // Used when no subclass is registered or all of them returned null.
            return new AIS_MultipleConnectedInteractive(val);
        }
        public static unsafe AIS_MultipleConnectedInteractive DownCast(System.IntPtr val)
        {
            // A zero IntPtr becomes null here and is caught by the first check of the pointer
            // overload.
            return DownCast((global::AIS_MultipleConnectedInteractive*)val.ToPointer());
        }
    }
}
