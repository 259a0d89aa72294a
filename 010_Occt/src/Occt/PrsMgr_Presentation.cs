/*
 * Wraps a native presentation as a Standard_Transient subclass. It reads fields at fixed byte
 * offsets from the Transient pointer and calls Module1 for the type descriptor and for
 * Unhighlight. DownCast asks each registered subclass, through reflection, to DownCast the same
 * pointer, and returns the first non-null result or else a plain PrsMgr_Presentation.
 */
using opencascade;
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    // opencascade::handle<PrsMgr_Presentation> : opencascade::handle<Standard_Transient>
    public class PrsMgr_Presentation : Standard_Transient
    {
        public unsafe PrsMgr_Presentation(global::PrsMgr_Presentation* instance) : base((global::Standard_Transient*)instance) {
        }
        public PrsMgr_Presentation(NativeInit.InitMode init) : base(init) {}


        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.bzpm());
        public static unsafe PrsMgr_Presentation DownCast(global::PrsMgr_Presentation* val)
        {
            if (val == null) return null;
            var t = typeof(PrsMgr_Presentation);
            // Each registered subclass's public static DownCast is invoked with the pointer as an
            // IntPtr. The order of the registered list decides which type wins when several return
            // a wrapper.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach(var type in Standard_Transient.classTree.subclassMap[t])
                {
                    var param = new object[] { new IntPtr(val) };
                    var res = (object)type.InvokeMember("DownCast",
                        BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod,
                        null, null, param);
                    if (res != null) return (PrsMgr_Presentation)res;
                }
            }
            return new PrsMgr_Presentation(val);
        }
        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so this overload returns null for it.
        /// </summary>
        public static unsafe PrsMgr_Presentation DownCast(IntPtr val) => DownCast((global::PrsMgr_Presentation*)val.ToPointer());


        public unsafe PrsMgr_PresentationManager PresentationManager{get
        {
            // Passes the address at offset 92 itself, not a value read from there.
            var __ret = Module1._ToNET((opencascade.NativePresentationManager*)((nint)Transient + 92));
            ; GC.KeepAlive(this); return __ret; }}


        public unsafe bool MustBeUpdated{[return: MarshalAs(UnmanagedType.U1)]get
        {
            // Reads the byte at offset 108, where any nonzero value means true. The setter writes
            // a bool straight into that byte without a native call.
            var __ret = *(byte*)((nint)Transient + 108) != 0;
            ; GC.KeepAlive(this); return __ret; }[param: MarshalAs(UnmanagedType.U1)]set
        {
            *(bool*)((nint)Transient + 108) = value;
            
GC.KeepAlive(this); }}


        public unsafe int Mode{get
        {
            // Reads the 32-bit int at byte offset 104 directly.
            var __ret = *(int*)((nint)Transient + 104);
            ; GC.KeepAlive(this); return __ret; }}


        public unsafe void Unhighlight()
        {
            Module1.bzpo(Transient);
            
GC.KeepAlive(this);
        }
    }
}
