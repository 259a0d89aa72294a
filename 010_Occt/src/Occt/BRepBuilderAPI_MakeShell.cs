/*
 * Wraps a native shell builder for managed code. To and the Cast overloads turn raw pointers into
 * typed pointers or wrappers, with a zero pointer giving null, and Clone makes a second wrapper
 * over the same native object. Error and Shell each read their result from the native builder
 * through a Module1 call and convert it to a managed type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Occt;

namespace Occt
{
    public unsafe partial class BRepBuilderAPI_MakeShell : BRepBuilderAPI_MakeShape
    {
        public new static global::BRepBuilderAPI_MakeShell* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepBuilderAPI_MakeShell*)instancePtr.ToPointer();
        }

        public static BRepBuilderAPI_MakeShell Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_MakeShell((global::BRepBuilderAPI_MakeShell*)instance.ToPointer(), deleteOnFinalize);
        }

        public static BRepBuilderAPI_MakeShell Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_MakeShell((global::BRepBuilderAPI_MakeShell*)instance.ToPointer());
        }

        public override object Clone()
        {
            return new BRepBuilderAPI_MakeShell(this.NativeInstance, false);
        }

        public BRepLib_ShellError Error
        {
            get
            {
                // The native result is typed as BRepBuilderAPI_ShellError and turned into
                // BRepLib_ShellError by a plain enum cast, which keeps the numeric value as it is.
                BRepBuilderAPI_ShellError result = Module1.bsnl((global::BRepBuilderAPI_MakeShell*)this.NativeInstance);
                // GC.KeepAlive keeps this wrapper reachable until the native call has returned, so
                // a finalizer on it cannot run while the raw pointer is still in use.
                GC.KeepAlive(this);
                return (BRepLib_ShellError)result;
            }
        }

        public TopoDS_Shell Shell
        {
            get
            {
                // Each read builds a new TopoDS_Shell wrapper around what Module1.bsnk returns.
                TopoDS_Shell result = new TopoDS_Shell(Module1.bsnk((global::BRepBuilderAPI_MakeShell*)this.NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
