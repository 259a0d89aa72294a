/*
 * Wraps a native shape object handled as a Standard_Transient and exposes eight boolean flags
 * packed into one int at byte offset 28. Each getter shifts and masks its own bit: Free 0,
 * Modified 1, Checked 2, Orientable 3, Closed 4, Infinite 5, Convex 6, Locked 7. All setters
 * except Modified OR in or clear their bit in place and leave the other bits as they were;
 * Modified goes through Module1.SetTShapeModified. DownCast turns a raw pointer into the first
 * registered managed subclass that accepts it, trying each subclass's DownCast through reflection.
 */
using System;

namespace Occt
{
	public partial class TopoDS_TShape : Standard_Transient
	{
		/// <summary>
		/// The pointer is passed up as Standard_Transient*; the flag members later read it back
		/// through Transient.
		/// </summary>
		public unsafe TopoDS_TShape(global::TopoDS_TShape* instance) : base((global::Standard_Transient*)instance) { }
        public TopoDS_TShape(global::NativeHandles.NativeInit.InitMode init) : base(init) { }
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Static: gets the native type descriptor from bpxw and wraps it, with no instance
                // needed.
                return Module1._ToNET(Module1.bpxw());
            }
        }
        public static unsafe TopoDS_TShape DownCast(global::TopoDS_TShape* val)
        {
            // A null pointer gives null without consulting the subclass registry.
            if (val == null)
                return null;
            Type t = typeof(TopoDS_TShape);
            // Subclasses registered for TopoDS_TShape are tried in list order, each through its
            // public static DownCast called with an IntPtr; the first non-null result wins, so the
            // list order decides when more than one could accept the pointer.
            if (classTree.subclassMap.ContainsKey(t))
            {
                foreach (var sub in classTree.subclassMap[t])
                {
                    object result = sub.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static,
                        null, null, new object[] { new IntPtr(val) });
                    if (result != null) return (TopoDS_TShape)result;
                }
            }
            // When there is no registry entry or no subclass returns a result, the pointer is
            // wrapped as a plain TopoDS_TShape.
            return new TopoDS_TShape(val);
        }
		/// <summary>
		/// Converts the IntPtr and defers to the pointer overload; this is the signature the
		/// reflective calls above bind to.
		/// </summary>
		public static unsafe TopoDS_TShape DownCast(IntPtr val) { return DownCast((global::TopoDS_TShape*)val.ToPointer()); }
        public unsafe bool Free
        {
            // Bit 0 (mask 1) of the flag int; for example, flags 0x89 (Free, Orientable and Locked
            // set) read as Free true.
            get { int ret_val = (*(int*)((byte*)Transient + 28)) & 1; System.GC.KeepAlive(this); return ret_val != 0; }
            // Read-modify-write of the whole int: true ORs in 1 and false ANDs with ~1, so 0x89
            // becomes 0x88 and the other seven bits are kept.
            set { global::TopoDS_TShape* __instance = Transient; if (value) { *(int*)((byte*)__instance + 28) = *(int*)((byte*)__instance + 28) | 1; } else { *(int*)((byte*)__instance + 28) = *(int*)((byte*)__instance + 28) & ~1; }; System.GC.KeepAlive(this); }
        }
        public unsafe bool Locked
        {
            // Bit 7 (mask 128): 0x89 >> 7 is 1, so Locked reads true.
            get { int ret_val = ((*(int*)((byte*)Transient + 28)) >> 7) & 1; System.GC.KeepAlive(this); return ret_val != 0; }
            set { global::TopoDS_TShape* __instance = Transient; if (value) { *(int*)((byte*)__instance + 28) = *(int*)((byte*)__instance + 28) | 128; } else { *(int*)((byte*)__instance + 28) = *(int*)((byte*)__instance + 28) & ~128; }; System.GC.KeepAlive(this); }
        }
        public unsafe bool Modified
        {
            get { int ret_val = ((*(int*)((byte*)Transient + 28)) >> 1) & 1; System.GC.KeepAlive(this); return ret_val != 0; }
            // Only Modified is set through Module1.SetTShapeModified instead of flipping bit 1
            // here, so anything else that call does happens on every set; the getter still reads
            // bit 1 (mask 2) directly.
            set { Module1.SetTShapeModified(Transient, value); System.GC.KeepAlive(this); }
        }
        public unsafe bool Checked
        {
            get { int ret_val = ((*(int*)((byte*)Transient + 28)) >> 2) & 1; System.GC.KeepAlive(this); return ret_val != 0; }
            // Checked is bit 2 (mask 4): flags 0x09 with Checked set to true become 0x0D.
            set { global::TopoDS_TShape* __instance = Transient; if (value) { *(int*)((byte*)__instance + 28) = *(int*)((byte*)__instance + 28) | 4; } else { *(int*)((byte*)__instance + 28) = *(int*)((byte*)__instance + 28) & ~4; }; System.GC.KeepAlive(this); }
        }
        public unsafe bool Orientable
        {
            get { int ret_val = ((*(int*)((byte*)Transient + 28)) >> 3) & 1; System.GC.KeepAlive(this); return ret_val != 0; }
            // Orientable is bit 3 (mask 8).
            set { global::TopoDS_TShape* __instance = Transient; if (value) { *(int*)((byte*)__instance + 28) = *(int*)((byte*)__instance + 28) | 8; } else { *(int*)((byte*)__instance + 28) = *(int*)((byte*)__instance + 28) & ~8; }; System.GC.KeepAlive(this); }
        }
        public unsafe bool Closed
        {
            get { int ret_val = ((*(int*)((byte*)Transient + 28)) >> 4) & 1; System.GC.KeepAlive(this); return ret_val != 0; }
            // Closed is bit 4 (mask 16).
            set { global::TopoDS_TShape* __instance = Transient; if (value) { *(int*)((byte*)__instance + 28) = *(int*)((byte*)__instance + 28) | 16; } else { *(int*)((byte*)__instance + 28) = *(int*)((byte*)__instance + 28) & ~16; }; System.GC.KeepAlive(this); }
        }
        public unsafe bool Infinite
        {
            get { int ret_val = ((*(int*)((byte*)Transient + 28)) >> 5) & 1; System.GC.KeepAlive(this); return ret_val != 0; }
            // Infinite is bit 5 (mask 32).
            set { global::TopoDS_TShape* __instance = Transient; if (value) { *(int*)((byte*)__instance + 28) = *(int*)((byte*)__instance + 28) | 32; } else { *(int*)((byte*)__instance + 28) = *(int*)((byte*)__instance + 28) & ~32; }; System.GC.KeepAlive(this); }
        }
        public unsafe bool Convex
        {
            get { int ret_val = ((*(int*)((byte*)Transient + 28)) >> 6) & 1; System.GC.KeepAlive(this); return ret_val != 0; }
            // Convex is bit 6 (mask 64); clearing it with ~64 leaves Locked, bit 7, as it was.
            set { global::TopoDS_TShape* __instance = Transient; if (value) { *(int*)((byte*)__instance + 28) = *(int*)((byte*)__instance + 28) | 64; } else { *(int*)((byte*)__instance + 28) = *(int*)((byte*)__instance + 28) & ~64; }; System.GC.KeepAlive(this); }
        }
	}
}
