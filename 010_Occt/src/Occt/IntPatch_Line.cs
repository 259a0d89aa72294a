/*
 * Exposes a native IntPatch_Line object to managed code. Most values are read or written directly
 * at fixed byte offsets from the pointer held by the Standard_Transient base, and the rest come
 * from Module1 calls. DownCast picks the most specific registered managed subclass for a native
 * pointer by asking each candidate in turn through reflection. Every accessor ends with
 * GC.KeepAlive, so the wrapper stays reachable until the native read or write is finished.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public partial class IntPatch_Line : Standard_Transient
    {
        /// <summary>
        /// The pointer is upcast so the Standard_Transient base stores it; the accessors cast it
        /// back when they read fields.
        /// </summary>
        public unsafe IntPatch_Line(global::IntPatch_Line* instance) :
            base((global::Standard_Transient*)instance)
        {
        }
        public  IntPatch_Line(NativeHandles.NativeInit.InitMode init): base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bree());
            }
        }
        public static unsafe new IntPatch_Line DownCast(global::IntPatch_Line* val)
        {
            // A null pointer, including one from DownCast(IntPtr.Zero), returns null instead of a
            // wrapper.
            if (val==null)
            {
                return null;
            }
            // Registered subclasses are tried first: each one's public static DownCast(IntPtr) is
            // invoked, and the first non-null result is returned, so the order in the map decides
            // which subclass wins.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(IntPatch_Line)))
            {
                foreach (var item in Standard_Transient.classTree.subclassMap[typeof(IntPatch_Line)])
                {
                    var t = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    if (t != null)
                        return (IntPatch_Line)t;
                }
            }
            // Falls back to a plain IntPatch_Line wrapper when no subclass is registered or none
            // returned an object.
            return new IntPatch_Line((global::IntPatch_Line*)val);
        }
        public static unsafe new IntPatch_Line DownCast(IntPtr val)
        {
            return DownCast((global::IntPatch_Line*)val.ToPointer());
        } 

        /// <summary>
        /// The flags go to bytes 0x20 to 0x23, which are 32 to 35, the same bytes the IsUIso and
        /// IsVIso getters read; for example, SetValue(true, false, false, true) makes IsUIsoOnS1
        /// and IsVIsoOnS2 return true.
        /// </summary>
        public unsafe void SetValue([MarshalAs(UnmanagedType.U1)] bool Uiso1,
            [MarshalAs(UnmanagedType.U1)] bool Viso1,
            [MarshalAs(UnmanagedType.U1)] bool Uiso2,
            [MarshalAs(UnmanagedType.U1)] bool Viso2)
        {
            global::IntPatch_Line* ptr = Transient;
            *(bool*)((byte*)ptr + 0x20) = Uiso1;
            *(bool*)((byte*)ptr + 0x21) = Viso1;
            *(bool*)((byte*)ptr + 0x22) = Uiso2;
            *(bool*)((byte*)ptr + 0x23) = Viso2;
            GC.KeepAlive(this);
        }

        public unsafe IntPatch_IType ArcType
        {
            get
            {
                // Reads a 32-bit int at byte offset 8 and casts it to the enum; this and the other
                // offsets must match the native object's layout.
                var ret = *(int*)((byte*)Transient + 8);
                GC.KeepAlive(this);
                return (IntPatch_IType)ret;
            }
        }
        public unsafe bool IsTangent
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Any nonzero byte at offset 12 counts as true.
                var ret = *((byte*)Transient + 12) != 0;
                GC.KeepAlive(this);
                return (ret);
            }
        }
        public unsafe IntSurf_TypeTrans TransitionOnS1
        {
            get
            {
                // The two transitions are adjacent ints, at offsets 16 and 20.
                var ret = *(int*)((byte*)Transient + 16);
                GC.KeepAlive(this);
                return (IntSurf_TypeTrans)ret;
            }
        }
        public unsafe IntSurf_TypeTrans TransitionOnS2
        {
            get
            {
                var ret = *(int*)((byte*)Transient + (20));
                GC.KeepAlive(this);
                return (IntSurf_TypeTrans)ret;
            }
        }
        public unsafe IntSurf_Situation SituationS1
        {
            get
            {
                // Unlike the fields above, the situations come from Module1 calls rather than
                // direct offset reads.
                var ret = Module1.brdv(Transient);
                GC.KeepAlive(this);
                return (IntSurf_Situation)ret;
            }
        }
        public unsafe IntSurf_Situation SituationS2
        {
            get
            {
                var ret = Module1.brdw(Transient);
                GC.KeepAlive(this);
                return (IntSurf_Situation)ret;
            }
        }
        public unsafe bool IsUIsoOnS1
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The four iso flags are single bytes at offsets 32, 33, 34 and 35, in the order
                // SetValue takes its arguments.
                var ret = *((byte*)Transient + 32) != 0;
                GC.KeepAlive(this);
                return (ret);
            }
        }
        public unsafe bool IsVIsoOnS1
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var ret = *((byte*)Transient + (33)) != 0;
                GC.KeepAlive(this);
                return (ret);
            }
        }
        public unsafe bool IsUIsoOnS2
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var ret = *((byte*)Transient + (34)) != 0;
                GC.KeepAlive(this);
                return (ret);
            }
        }
        public unsafe bool IsVIsoOnS2
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var ret = *((byte*)Transient + (35)) != 0;
                GC.KeepAlive(this);
                return (ret);
            }
        }
    }
}
