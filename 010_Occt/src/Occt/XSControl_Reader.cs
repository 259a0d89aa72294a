/*
 * Wraps a native reader pointer and forwards shape, check and statistics calls to Module1
 * functions. To and the Cast overloads convert an IntPtr and return null for IntPtr.Zero, and
 * Clone gives a non-owning wrapper over the same pointer. Every forwarding member reads the
 * pointer through NativeInstance and ends with GC.KeepAlive, so the wrapper is not finalized
 * during the native call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class XSControl_Reader : NativeHandles.ManagedReaderHandle
    {

        public static unsafe global::XSControl_Reader* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				{ return null; }
			else
				{ return (global::XSControl_Reader *)instancePtr.ToPointer(); }
		}
	
		/// <summary>
		/// The flag is handed to the constructor as given. A zero pointer yields null, so callers
		/// must check the result before use.
		/// </summary>
		public static unsafe XSControl_Reader Cast(IntPtr instance, bool deleteOnFinalize)
		{
			XSControl_Reader ret;
			if (instance == IntPtr.Zero)
				ret = null;
			else  
				ret = new XSControl_Reader((global::XSControl_Reader *)instance.ToPointer(), deleteOnFinalize);
			return ret;
		}
		
		public static unsafe XSControl_Reader Cast(IntPtr instance)
		{
			XSControl_Reader ret;
			if (instance == IntPtr.Zero)
				ret = null;
			else  
				ret = new XSControl_Reader((global::XSControl_Reader *)instance.ToPointer());
			return ret;
		}
			
		public override unsafe object Clone()
		{
			// The clone shares the same native reader pointer. The clone does not own it.
			return new XSControl_Reader(NativeInstance, false);
		}
        public unsafe void ClearShapes()
        {
            Module1.cdyp( NativeInstance);
            GC.KeepAlive(this);
        }


        public unsafe int NbShapes
        {
            get
            {
                var __ret = Module1.bxuz(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// failsonly is marshalled as a one-byte boolean, and mode is cast to the native enum by
        /// its numeric value.
        /// </summary>
        public unsafe void PrintCheckLoad([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool failsonly, IFSelect_PrintCount mode)
        {
            Module1.cdyn(
                NativeInstance, failsonly, (global::IFSelect_PrintCount) mode);
            GC.KeepAlive(this);
        }

        public unsafe void PrintCheckTransfer(
            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            bool failsonly, IFSelect_PrintCount mode)
        {
            Module1.cdym(NativeInstance, failsonly, (global::IFSelect_PrintCount) mode);
            GC.KeepAlive(this);
        }

        public unsafe void PrintStatsTransfer(int what, int mode)
        {
            Module1.cdyl(
                NativeInstance, what, mode);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Makes the same native call as the two-argument overload with mode 0, so
        /// PrintStatsTransfer(w) equals PrintStatsTransfer(w, 0).
        /// </summary>
        public unsafe void PrintStatsTransfer(int what)
        {
            Module1.cdyl(
                NativeInstance, what, 0);
            GC.KeepAlive(this);
        }
   }
}
