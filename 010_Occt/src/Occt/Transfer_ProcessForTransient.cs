/*
 * Wraps a native transient transfer process and forwards each operation to a Module1 function,
 * passing the native object taken from the inherited Transient member. Properties such as
 * TraceLevel and ErrorHandle are read and written through separate getter and setter calls; the
 * managed side stores nothing. Mapped and Root return native objects as managed Standard_Transient
 * wrappers through DownCast. Each native call is followed by GC.KeepAlive, so the wrapper cannot
 * be finalized while the native code runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Occt
{
    public class Transfer_ProcessForTransient : Standard_Transient
    {

        public unsafe Transfer_ProcessForTransient(global::Transfer_ProcessForTransient* instance)
            : base((global::Standard_Transient*) instance)
        {
        }

        public Transfer_ProcessForTransient(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        #region Property static methods
        // static Standard_Type Type()
        public static unsafe Standard_Type type_descriptor
        {
            get { return
                Module1._ToNET(Module1.bezh());
            }
        }

        #endregion
        #region Dynamic cast methods

        /// <summary>
        /// A null pointer gives null. Otherwise registered subclasses are tried in the order
        /// subclassMap lists them, each through its public static DownCast(IntPtr) called by
        /// reflection. The first non-null result is returned, and a plain
        /// Transfer_ProcessForTransient is made only when none answers. A subclass without that
        /// method makes InvokeMember throw.
        /// </summary>
        public static unsafe Transfer_ProcessForTransient DownCast(global::Transfer_ProcessForTransient* val)
        {
            if (val == null)
            {
                return null;
            }
            var _type = typeof (Transfer_ProcessForTransient);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(_type))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[_type])
                {
                    var ret = type.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (ret != null)
                    {
                        return (Transfer_ProcessForTransient) ret;
                    }
                }
            }
            return new Transfer_ProcessForTransient(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
        /// </summary>
        public static unsafe Transfer_ProcessForTransient DownCast(IntPtr val)
        {
            return DownCast((global::Transfer_ProcessForTransient*) val.ToPointer());
        }

        #endregion

        public unsafe void Clear()
        {
            Module1.cdca(this.Transient);
            GC.KeepAlive(this);
        }

        public unsafe void Clean()
        {
            Module1.cdbz(this.Transient);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// The count goes to the native call unchanged; nothing checks its range on the managed
        /// side.
        /// </summary>
        public unsafe void Resize(int nb)
        {
            Module1.cdby(this.Transient, nb);
            GC.KeepAlive(this);
        }


        public unsafe int TraceLevel
        {
            get
            {
                var __ret = Module1.bxvy(this.Transient);
                GC.KeepAlive(this);
                return __ret;
            }

            set
            {
                Module1.bxvx(this.Transient, value);
                GC.KeepAlive(this);
            }
        }


        public unsafe int NbMapped
        {
            get
            {
                var __ret = Module1.bxvw(this.Transient);
                GC.KeepAlive(this);
                return __ret;
            }
        }


        /// <summary>
        /// The native call returns the address of a handle slot. Dereferencing it as IntPtr yields
        /// the object pointer, which Standard_Transient.DownCast then turns into a managed wrapper.
        /// </summary>
        public unsafe Standard_Transient Mapped(int num)
        {
            var __ret = Standard_Transient.DownCast(
                *(IntPtr*) Module1.cdbe(this.Transient, num));
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Forwards the flag as a one-byte boolean, matching the U1 marshalling used by the other
        /// boolean members.
        /// </summary>
        public unsafe void SetRootManagement(
            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            bool stat)
        {
            Module1.cdba(this.Transient, stat);
            GC.KeepAlive(this);
        }


        public unsafe int NbRoots
        {
            get
            {
                var __ret = Module1.bxvv(this.Transient);
                GC.KeepAlive(this);
                return __ret;
            }
        }


        /// <summary>
        /// Uses the same two-step read as Mapped: the native call yields a slot address, the slot
        /// holds the object pointer, and DownCast wraps that pointer.
        /// </summary>
        public unsafe Standard_Transient Root(int num)
        {
            var __ret = Standard_Transient.DownCast(
                *(IntPtr*) Module1.cdaz(this.Transient, num));
            GC.KeepAlive(this);
            return __ret;
        }


        public unsafe int NestingLevel
        {
            get
            {
                var __ret = Module1.bxvu(this.Transient);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe void ResetNestingLevel()
        {
            Module1.cdaw(this.Transient);
            GC.KeepAlive(this);
        }


        public unsafe bool ErrorHandle
        {
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                var __ret = Module1.bxvt(this.Transient);
                GC.KeepAlive(this);
                return __ret;
            }

            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                Module1.bxvs(this.Transient, value);
                GC.KeepAlive(this);
            }
        }

        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsLooping(int alevel)
        {
            var __ret = Module1.cdar(this.Transient, alevel);
            GC.KeepAlive(this);
            return __ret;
        }
    }
}
