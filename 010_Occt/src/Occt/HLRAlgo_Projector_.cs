/*
 * Drives a native HLRAlgo_Projector from .NET: it sets the transform, perspective flag and focus,
 * reads them back, and transforms or projects points and vectors. Each method forwards the
 * projector's pointer, together with the arguments' native pointers obtained through
 * Module1._ToCPP, to a Module1 function. Perspective, InvertedTransformation and
 * FullTransformation instead read fixed byte offsets of the native object. Release is inherited
 * from OwnedNativeProjector.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using NativeHandles;

    public partial class HLRAlgo_Projector : OwnedNativeProjector
    {
        public static unsafe global::HLRAlgo_Projector* To([In] IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::HLRAlgo_Projector*) instancePtr.ToPointer();
        }

        /// <summary>
        /// IntPtr.Zero gives null; other addresses are wrapped with the ownership flag passed in.
        /// </summary>
        public static unsafe HLRAlgo_Projector Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            HLRAlgo_Projector projector;
            if (instance == IntPtr.Zero)
            {
                projector = null;
            }
            else
            {
                projector = new HLRAlgo_Projector((global::HLRAlgo_Projector*) instance.ToPointer(), deleteOnFinalize);
            }
            return projector;
        }

        public static unsafe HLRAlgo_Projector Cast(IntPtr instance)
        {
            HLRAlgo_Projector projector;
            if (instance == IntPtr.Zero)
            {
                projector = null;
            }
            else
            {
                projector = new HLRAlgo_Projector((global::HLRAlgo_Projector*) instance.ToPointer());
            }
            return projector;
        }

        public override unsafe object Clone()
        {
            // Wraps the same native pointer again with false for deleteOnFinalize, without a
            // native copy call.
            return new HLRAlgo_Projector(this.NativeInstance, false);
        }

        public unsafe void Set([In] gp_Trsf T, [In, MarshalAs(UnmanagedType.U1)] bool Persp, [In, MarshalAs(UnmanagedType.R8)] double Focus)
        {
            global::HLRAlgo_Projector* instance = this.NativeInstance;
            global::gp_Trsf* trsfPtr = Module1._ToCPP(T);
            // T travels as the pointer from Module1._ToCPP, while Persp and Focus are passed by
            // value.
            Module1.bzbl(instance, trsfPtr, Persp, Focus);
            // KeepAlive in each member keeps the wrapper reachable until the native call ends, so
            // its finalizer cannot release the projector during the call.
            GC.KeepAlive(this);
        }

        public unsafe void Scaled()
        {
            // The parameterless overload makes the same call with false.
            Module1.bzbk(this.NativeInstance, false);
            GC.KeepAlive(this);
        }

        public unsafe void Scaled([In, MarshalAs(UnmanagedType.U1)] bool On)
        {
            Module1.bzbk(this.NativeInstance, On);
            GC.KeepAlive(this);
        }

        public unsafe bool Perspective
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads the byte at offset 4 of the native projector; any non-zero value counts as
                // true.
                bool flag = *(((byte*) this.NativeInstance) + 4) != 0;
                GC.KeepAlive(this);
                return flag;
            }
        }

        public unsafe gp_Trsf Transformation
        {
            get
            {
                // Unlike the offset-based properties, this one gets its pointer from Module1.bxlc
                // and converts it with the one-argument _ToNET.
                gp_Trsf trsf = Module1._ToNET(Module1.bxlc(this.NativeInstance));
                GC.KeepAlive(this);
                return trsf;
            }
        }

        public unsafe gp_Trsf InvertedTransformation
        {
            get
            {
                // Wraps the transform stored at byte offset 0xf0 without owning it. The
                // offset depends on the native layout.
                gp_Trsf trsf = Module1._ToNET((global::gp_Trsf*) (((byte*) this.NativeInstance) + 0xf0), false);
                GC.KeepAlive(this);
                return trsf;
            }
        }

        public unsafe gp_Trsf FullTransformation
        {
            get
            {
                // Wraps the transform stored at byte offset 0x10 without owning it.
                gp_Trsf trsf = Module1._ToNET((global::gp_Trsf*) (((byte*) this.NativeInstance) + 0x10), false);
                GC.KeepAlive(this);
                return trsf;
            }
        }

        public unsafe double Focus
        {
            [return: MarshalAs(UnmanagedType.R8)]
            get
            {
                double num = Module1.bxjp(this.NativeInstance);
                GC.KeepAlive(this);
                return num;
            }
        }

        public unsafe void Transform([In] gp_Pnt Pnt)
        {
            global::HLRAlgo_Projector* instance = this.NativeInstance;
            // Applies the transform at offset 0x80 to Pnt's own native point, in place.
            Module1.bxja(Module1._ToCPP(Pnt), (global::gp_Trsf*) (((byte*) instance) + 0x80));
            GC.KeepAlive(this);
        }

        public unsafe void Transform([In] gp_Vec D)
        {
            global::HLRAlgo_Projector* instance = this.NativeInstance;
            // Applies the same transform at offset 0x80 as the point overload, this time to D's
            // native vector through Module1.bzat.
            Module1.bzat(Module1._ToCPP(D), (global::gp_Trsf*) (((byte*) instance) + 0x80));
            GC.KeepAlive(this);
        }

        public unsafe void Project([In] gp_Pnt P, [In] gp_Vec D1, [In] gp_Pnt2d Pout, [In] gp_Vec2d D1out)
        {
            global::HLRAlgo_Projector* instance = this.NativeInstance;
            global::gp_Pnt* pntPtr = Module1._ToCPP(P);
            global::gp_Vec* vecPtr = Module1._ToCPP(D1);
            global::gp_Pnt2d* pnt2dPtr = Module1._ToCPP(Pout);
            global::gp_Vec2d* vec2dPtr = Module1._ToCPP(D1out);
            // The method returns nothing, so any result comes through the objects passed in; Pout
            // and D1out go in as native pointers, like P and D1.
            Module1.bzbj(instance, pntPtr, vecPtr, pnt2dPtr, vec2dPtr);
            GC.KeepAlive(this);
        }

        public unsafe void Project([In] gp_Pnt P, [In] gp_Pnt2d Pout)
        {
            global::HLRAlgo_Projector* instance = this.NativeInstance;
            global::gp_Pnt* pntPtr = Module1._ToCPP(P);
            global::gp_Pnt2d* pnt2dPtr = Module1._ToCPP(Pout);
            // Two-argument overload of Module1.bzbj: it takes only the point and its 2D
            // counterpart, with no vectors.
            Module1.bzbj(instance, pntPtr, pnt2dPtr);
            GC.KeepAlive(this);
        }
    }
}
