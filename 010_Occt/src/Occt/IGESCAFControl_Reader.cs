/*
 * Wraps a native reader pointer in a managed object and exposes three boolean switches, each
 * stored as one byte inside the native object. To and the Cast overloads turn an IntPtr into a raw
 * pointer or a new wrapper, and map IntPtr.Zero to null. Each property reads or writes its byte
 * directly at a fixed offset, then calls GC.KeepAlive. That keeps the wrapper reachable, so it
 * cannot be finalized, until the native access is done.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class IGESCAFControl_Reader : IGESControl_Reader
    {

        public static unsafe global::IGESCAFControl_Reader* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            { return null; }
            else
            { return (global::IGESCAFControl_Reader*)instancePtr.ToPointer(); }
        }

        /// <summary>
        /// The ownership flag goes to the constructor unchanged. A zero pointer yields null rather
        /// than a wrapper around null, so callers must check the result.
        /// </summary>
        public static unsafe IGESCAFControl_Reader Cast(IntPtr instance, bool deleteOnFinalize)
        {
            IGESCAFControl_Reader ret;
            if (instance == IntPtr.Zero)
                ret = null;
            else
                ret = new IGESCAFControl_Reader((global::IGESCAFControl_Reader*)instance.ToPointer(), deleteOnFinalize);
            return ret;
        }

        public static unsafe IGESCAFControl_Reader Cast(IntPtr instance)
        {
            IGESCAFControl_Reader ret;
            if (instance == IntPtr.Zero)
                ret = null;
            else
                ret = new IGESCAFControl_Reader((global::IGESCAFControl_Reader*)instance.ToPointer());
            return ret;
        }

        /// <summary>
        /// The copy points at the same native object with deleteOnFinalize false, so disposing the
        /// copy leaves the object alive for the original.
        /// </summary>
        public override unsafe object Clone()
        {
            return new IGESCAFControl_Reader(NativeInstance, false);
        }


        /// <summary>
        /// Byte 72 of the native object holds the flag. Any nonzero value reads as true, and the
        /// setter writes exactly 1 or 0. The offset ties this code to the native layout: if that
        /// layout changes, these reads and writes touch other data.
        /// </summary>
        public unsafe bool ColorMode
        {
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                var __ret = *((byte*)NativeInstance + 72) != 0;
                GC.KeepAlive(this);
                return __ret;
            }

            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                *((byte*)NativeInstance + 72) = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }


        /// <summary>
        /// Same scheme as ColorMode at byte 73, so setting one of the three flags never changes the
        /// others.
        /// </summary>
        public unsafe bool NameMode
        {
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                var __ret = *((byte*)NativeInstance + 73) != 0;
                GC.KeepAlive(this);
                return __ret;
            }

            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                *((byte*)NativeInstance + 73) = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }


        public unsafe bool LayerMode
        {
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                var __ret = *((byte*)NativeInstance + 74) != 0;
                GC.KeepAlive(this);
                return __ret;
            }

            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                *((byte*)NativeInstance + 74) = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }
    }
}
