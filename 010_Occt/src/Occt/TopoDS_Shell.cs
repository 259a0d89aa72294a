/*
 * Wraps native shell pointers in managed objects and reads one boolean property from them through
 * Module1.bscn.
 */
using System;
using System.Xml.Serialization;

using NativeHandles;

namespace Occt
{
    public partial class TopoDS_Shell : TopoDS_Shape
    {
        public static unsafe global::TopoDS_Shell* To(System.IntPtr instancePtr)
        {
            // IntPtr.Zero maps to a null shell pointer.
            if (instancePtr == System.IntPtr.Zero) return default(global::TopoDS_Shell*);

            return (global::TopoDS_Shell*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero and otherwise wraps with the caller's ownership flag.
        /// </summary>
        public static unsafe TopoDS_Shell Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new TopoDS_Shell((global::TopoDS_Shell*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe TopoDS_Shell Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new TopoDS_Shell((global::TopoDS_Shell*)instance.ToPointer());
        }

        /// <summary>
        /// The clone holds the same native pointer and is created with the ownership flag false.
        /// </summary>
        public override unsafe object Clone()
        {
            return new TopoDS_Shell(NativeInstance, false);
        }

        public unsafe bool IsOpen
        {
            get
            {
                bool __ret = Module1.bscn(NativeInstance);
                // Keeps the wrapper reachable until the native read has finished.
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
