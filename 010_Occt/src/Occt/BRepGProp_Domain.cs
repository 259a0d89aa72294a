/*
 * Wraps a native domain object that Init prepares and that More, Value and Next then read and
 * advance, all through the single pointer in NativeInstance.
 */
using System;
using System.Xml.Serialization;
using System.Security;
using System.Runtime.InteropServices;

using NativeHandles;


namespace Occt
{
    public unsafe partial class BRepGProp_Domain : NativeDomainHandle
    {
        public static global::BRepGProp_Domain* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return default(global::BRepGProp_Domain*);

            return (global::BRepGProp_Domain*)instancePtr.ToPointer();
        }

        public static BRepGProp_Domain Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if(instance == IntPtr.Zero)
                return null;
            return new BRepGProp_Domain ((global::BRepGProp_Domain *)instance.ToPointer(), deleteOnFinalize);
        }

        public static BRepGProp_Domain Cast(IntPtr instance)
        {
            if(instance == IntPtr.Zero)
                return null;
            return new BRepGProp_Domain ((global::BRepGProp_Domain *)instance.ToPointer());
        }

        /// <summary>
        /// Creates a new instance of BRepGProp_Domain that is a copy of the given instance.
        /// </summary>
        public override object Clone()
        {
            // Wraps the same NativeInstance rather than copying it, so both objects act on one
            // native domain.
            return new BRepGProp_Domain (NativeInstance, false);
        }

        public void Init()
        {
            // The parameterless Init views the pointer as a TopExp_Explorer, the same view
            // DeleteInstance uses for its first release call.
            Module1.btmk((global::TopExp_Explorer *)NativeInstance);
            GC.KeepAlive(this);
        }

        public void Init(TopoDS_Face F)
        {
            // F.NativeInstance is read before the call, so a null face throws
            // NullReferenceException, unlike Cinert.Perform, which maps a null argument to a null
            // pointer.
            Module1.axja(NativeInstance, F.NativeInstance);
            GC.KeepAlive(this);
        }

        public bool More
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads one byte at a fixed offset in the native object directly, with no native
                // call; any nonzero value counts as true.
                bool ret = *((byte*)NativeInstance + 32) != 0;
                GC.KeepAlive(this);
                return ret;
            }
        }

        public TopoDS_Edge Value
        {
            get
            {
                // Each read builds a new TopoDS_Edge from btbg applied to btmm's result, so
                // repeated reads return distinct wrappers.
                TopoDS_Edge ret = new TopoDS_Edge(Module1.btbg(Module1.btmm((global::TopExp_Explorer *)NativeInstance)));
                GC.KeepAlive(this);
                return ret;
            }
        }

        public void Next()
        {
            Module1.btmj(NativeInstance);
            GC.KeepAlive(this);
        }
    }
}
