/*
 * Wraps a native TopoDS_Builder with pointer conversion, Cast factories and calls that create
 * empty container shapes and edit their contents. Each Make method assigns a new managed shape of
 * the requested kind to the out parameter, then passes that shape's NativeInstance with this
 * object's pointer to a Module1 function. Add and Remove convert both shapes with Module1._ToCPP
 * and forward them in the order S, C. GC.KeepAlive(this) after every native call keeps the
 * wrapper, and so its native object, from being finalized mid-call.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;
using Occt;
namespace Occt
{
    public partial class TopoDS_Builder : NativeHandles.BuilderHandle
    {
        /// <summary>
        /// IntPtr.Zero gives null; any other value is cast directly to the native builder type.
        /// </summary>
        public static new unsafe global::TopoDS_Builder* To(System.IntPtr instancePtr)
        {
            if(instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::TopoDS_Builder*)instancePtr.ToPointer();
        }
    #region 构造函数:根据指针构造.7
        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise the flag decides whether the new wrapper owns
        /// the native builder.
        /// </summary>
        public static unsafe TopoDS_Builder Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if(instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new TopoDS_Builder((global::TopoDS_Builder*)instance.ToPointer(),deleteOnFinalize);
            }
        }

        /// <summary>
        /// Same as the two-argument form, but it uses the constructor without an ownership flag.
        /// </summary>
        public static unsafe TopoDS_Builder Cast(System.IntPtr instance)
        {
            if(instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new TopoDS_Builder((global::TopoDS_Builder*)instance.ToPointer());
            }
        }

        /// <summary>
        /// The clone shares this native builder and is built with the ownership flag false.
        /// </summary>
        public override unsafe object Clone()
        {
            return new TopoDS_Builder(NativeInstance,false);
        }

        #endregion

        public unsafe void MakeWire (out TopoDS_Wire W)
        {
            // W is created before its pointer is read, so the native call fills the new wire; the
            // other Make methods do the same for their shape kinds.
            W = new TopoDS_Wire();
            global::TopoDS_Builder* _thisNative = NativeInstance;
            global::TopoDS_Wire* WNative = W.NativeInstance;
            Module1.audj(_thisNative,WNative);
            GC.KeepAlive(this);
        }

        public unsafe void MakeShell (out TopoDS_Shell S)
        {
            S = new TopoDS_Shell();
            global::TopoDS_Builder* _thisNative = NativeInstance;
            global::TopoDS_Shell* SNative = S.NativeInstance;
            Module1.bngy(_thisNative,SNative);
            GC.KeepAlive(this);
        }

        public unsafe void MakeSolid (out TopoDS_Solid S)
        {
            S = new TopoDS_Solid();
            global::TopoDS_Builder* _thisNative = NativeInstance;
            global::TopoDS_Solid* SNative = S.NativeInstance;
            Module1.bngz(_thisNative,SNative);
            GC.KeepAlive(this);
        }

        public unsafe void MakeCompSolid (out TopoDS_CompSolid C)
        {
            C = new TopoDS_CompSolid();
            global::TopoDS_Builder* _thisNative = NativeInstance;
            global::TopoDS_CompSolid* CNative = C.NativeInstance;
            Module1.bnha(_thisNative,CNative);
            GC.KeepAlive(this);
        }

        public unsafe void MakeCompound (out TopoDS_Compound C)
        {
            C = new TopoDS_Compound();
            global::TopoDS_Builder* _thisNative = NativeInstance;
            global::TopoDS_Compound* CNative = C.NativeInstance;
            Module1.bnhb(_thisNative,CNative);
            GC.KeepAlive(this);
        }

        public unsafe void Add (TopoDS_Shape S, TopoDS_Shape C)
        {
            global::TopoDS_Builder* _thisNative = NativeInstance;
            global::TopoDS_Shape* SNative;
            // C is converted before S, but the native call receives S first, then C.
            global::TopoDS_Shape* CNative = Module1._ToCPP(C);
            SNative = Module1._ToCPP(S);
            Module1.brww(_thisNative,SNative,CNative);
            GC.KeepAlive(this);
        }

        public unsafe void Remove (TopoDS_Shape S, TopoDS_Shape C)
        {
            global::TopoDS_Builder* _thisNative = NativeInstance;
            global::TopoDS_Shape* SNative;
            global::TopoDS_Shape* CNative = Module1._ToCPP(C);
            // Same conversion order and argument order as Add, with a different Module1 entry
            // point.
            SNative = Module1._ToCPP(S);
            Module1.ccnh(_thisNative,SNative,CNative);
            GC.KeepAlive(this);
        }

    }
}
