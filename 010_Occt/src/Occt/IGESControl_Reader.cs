/*
 * Wraps a native reader pointer and adds one byte-backed flag and a call that prints transfer
 * information. The conversion helpers map IntPtr.Zero to null, and Clone makes a non-owning
 * wrapper over the same pointer. Every member that touches the native object ends with
 * GC.KeepAlive, so the wrapper cannot be finalized in the middle of a call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Occt
{
    public partial class IGESControl_Reader : XSControl_Reader
    {

        public static unsafe global::IGESControl_Reader* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            { return null; }
            else
            { return (global::IGESControl_Reader*)instancePtr.ToPointer(); }
        }

        public static unsafe IGESControl_Reader Cast(IntPtr instance, bool deleteOnFinalize)
        {
            IGESControl_Reader ret;
            if (instance == IntPtr.Zero)
                ret = null;
            else
                ret = new IGESControl_Reader((global::IGESControl_Reader*)instance.ToPointer(), deleteOnFinalize);
            return ret;
        }

        public static unsafe IGESControl_Reader Cast(IntPtr instance)
        {
            IGESControl_Reader ret;
            if (instance == IntPtr.Zero)
                ret = null;
            else
                ret = new IGESControl_Reader((global::IGESControl_Reader*)instance.ToPointer());
            return ret;
        }

        public override unsafe object Clone()
        {
            return new IGESControl_Reader(NativeInstance, false);
        }


        /// <summary>
        /// Stored as one byte at offset 68. Reads treat any nonzero byte as true, and writes store
        /// 1 or 0.
        /// </summary>
        public unsafe bool ReadVisible
        {
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                var __ret = *((byte*)NativeInstance + 68) != 0;
                GC.KeepAlive(this);
                return __ret;
            }

            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                *((byte*)NativeInstance + 68) = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Both managed enums are cast to their native counterparts by value, so the members of
        /// each pair must keep matching numeric values.
        /// </summary>
        public unsafe void PrintTransferInfo(IFSelect_PrintFail failwarn, IFSelect_PrintCount mode)
        {
            Module1.bxxj(
                NativeInstance, (global::IFSelect_PrintFail)failwarn, (global::IFSelect_PrintCount)mode);
            GC.KeepAlive(this);
        }

    }
}
