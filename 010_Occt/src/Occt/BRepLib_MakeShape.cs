/*
 * Wraps a native BRepLib_MakeShape, the base class of the edge and face builder wrappers. It adds
 * a Build call and a read-only Shape getter on top of BRepLib_Command.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using NativeHandles;

namespace Occt
{
    public partial class BRepLib_MakeShape : BRepLib_Command
    {
        public static unsafe new global::BRepLib_MakeShape * To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return default(global::BRepLib_MakeShape *);
            }
            return (global::BRepLib_MakeShape *)instancePtr.ToPointer();
        }
        /// <summary>
        /// Zero gives null. Otherwise deleteOnFinalize sets ownership of the new wrapper.
        /// </summary>
        public static unsafe BRepLib_MakeShape Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepLib_MakeShape intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new BRepLib_MakeShape((global::BRepLib_MakeShape *)instance.ToPointer(), deleteOnFinalize);
            }
            return intPtr;
        }
        public static unsafe BRepLib_MakeShape Cast(IntPtr instance)
        {
            BRepLib_MakeShape intPtr;
            if (instance == IntPtr.Zero)
            {
                intPtr = null;
            }
            else
            {
                intPtr = new BRepLib_MakeShape((global::BRepLib_MakeShape *)instance.ToPointer());
            }
            return intPtr;
        }
        
        /// <summary>
        /// The clone shares the native builder but does not own it.
        /// </summary>
        public unsafe override Object Clone()
        {
            return new BRepLib_MakeShape(NativeInstance, false);
        }

        
        /// <summary>
        /// Runs Module1.btrd on the native builder and returns nothing, so Shape is read
        /// separately.
        /// </summary>
        public unsafe void Build()
        {
            global::BRepLib_MakeShape * intPtr = NativeInstance;
            Module1.btrd(intPtr);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The native shape from Module1.btqk is converted by Module1._ToNET on every read. Unlike
        /// BRepLib_FuseEdges.Shape, there is no setter here.
        /// </summary>
        public unsafe TopoDS_Shape Shape
        {
            get
            {
                global::BRepLib_MakeShape * nativeInstance = NativeInstance;
                TopoDS_Shape num = Module1._ToNET(Module1.btqk(nativeInstance));
                GC.KeepAlive(this);
                return num;
            }
        }
    }
}
