/*
 * Wraps a native solid-building object for .NET, with every member working on the same
 * NativeInstance pointer. The static To and Cast helpers turn a raw IntPtr into a typed pointer or
 * a managed wrapper. Add hands a shell's native pointer to Module1.bsnm. Solid wraps whatever
 * pointer Module1.bsnn returns as a TopoDS_Solid.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class BRepBuilderAPI_MakeSolid : BRepBuilderAPI_MakeShape
    {
        public static global::BRepBuilderAPI_MakeSolid* To(global::System.IntPtr instancePtr)
        {
            return (global::BRepBuilderAPI_MakeSolid*)(instancePtr == IntPtr.Zero ? null : instancePtr.ToPointer());
        }
        /// <summary>
        /// Returns null for IntPtr.Zero instead of wrapping a null pointer, and forwards
        /// deleteOnFinalize unchanged to the constructor.
        /// </summary>
        public new static BRepBuilderAPI_MakeSolid Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_MakeSolid((global::BRepBuilderAPI_MakeSolid*)instance.ToPointer(), deleteOnFinalize);
        }

        public new static BRepBuilderAPI_MakeSolid Cast(global::System.IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_MakeSolid((global::BRepBuilderAPI_MakeSolid*)instance.ToPointer());
        }
        public override object Clone()
        {
            // The clone wraps this same native object and passes false for the flag Cast calls
            // deleteOnFinalize, so no second native object is made.
            return new BRepBuilderAPI_MakeSolid(this.NativeInstance, false);
        }

        public void Add(TopoDS_Shell S)
        {
            global::BRepBuilderAPI_MakeSolid* __nativeInstance = NativeInstance;;
            global::TopoDS_Shell* __arg0;
            // A null shell is rejected here, before its NativeInstance is read.
            if (object.ReferenceEquals(S, null)) {
                throw new global::System.NullReferenceException();
            }
            __arg0 = S.NativeInstance;
            Module1.bsnm(__nativeInstance, __arg0);
            // Keeps this wrapper reachable until the native call has returned, so it cannot be
            // collected in the middle of the call.
            global::System.GC.KeepAlive(this);
        }
        public TopoDS_Solid Solid {
            get {
                var __ret = new TopoDS_Solid(Module1.bsnn(NativeInstance));
                global::System.GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
