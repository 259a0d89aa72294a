/*
 * Wraps a native object, as a subclass of GProp_GProps, and forwards its operations to functions
 * on Module1 using raw native pointers. A wrapper comes from an address through Cast, or from
 * another wrapper through Clone, while To only reinterprets an address. SetLocation and each
 * Perform overload turn their managed arguments into native pointers. Perform throws
 * NullReferenceException for a null face or domain before any native call, then hands everything
 * to Module1.btnr; SetLocation goes to Module1.btns. Epsilon reads its value back through
 * Module1.btnt, and the methods that call Module1 end with GC.KeepAlive(this) so the wrapper
 * outlives the native call.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public partial class BRepGProp_Vinert : GProp_GProps
    {
        /// <summary>
        /// Reinterprets the address as a typed native pointer without building a wrapper or taking
        /// ownership; IntPtr.Zero gives a null pointer rather than an exception.
        /// </summary>
        public static unsafe global::BRepGProp_Vinert* To(global::System.IntPtr instancePtr)
        { return instancePtr == global::System.IntPtr.Zero ? null : (global::BRepGProp_Vinert*)instancePtr.ToPointer(); }

        /// <summary>
        /// Returns null for IntPtr.Zero instead of a wrapper; otherwise wraps the existing native
        /// object and hands deleteOnFinalize unchanged to the constructor.
        /// </summary>
        public static unsafe global::Occt.BRepGProp_Vinert Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        { return instance == global::System.IntPtr.Zero ? null : new global::Occt.BRepGProp_Vinert((global::BRepGProp_Vinert*)instance.ToPointer(), deleteOnFinalize); }

        /// <summary>
        /// Same null rule as the overload above, but uses the constructor without an ownership
        /// flag, so that constructor's default decides who frees the native object.
        /// </summary>
        public static unsafe global::Occt.BRepGProp_Vinert Cast(global::System.IntPtr instance)
        { return instance == global::System.IntPtr.Zero ? null : new global::Occt.BRepGProp_Vinert((global::BRepGProp_Vinert*)instance.ToPointer()); }

        /// <summary>
        /// Produces a second wrapper over the same native object, not a copy of it, passing false
        /// in the position Cast uses for deleteOnFinalize; native state changed through either
        /// wrapper is seen through both.
        /// </summary>
        public override unsafe object Clone()
        { return new global::Occt.BRepGProp_Vinert(NativeInstance, false); }

        /// <summary>
        /// Converts VLocation with Module1._ToCPP and passes it with this object's native pointer
        /// to Module1.btns; this method has no null check on VLocation.
        /// </summary>
        public unsafe void SetLocation(global::Occt.gp_Pnt VLocation)
        {
            global::BRepGProp_Vinert* __nativeInstanceReference = NativeInstance;
            global::gp_Pnt* __nativeVLocationReference = global::Occt.Module1._ToCPP(VLocation);
            global::Occt.Module1.btns(__nativeInstanceReference, __nativeVLocationReference);
            // Placed after the native call so this wrapper stays reachable and cannot be collected
            // while btns still uses its native pointer; the Perform overloads and Epsilon do the
            // same for the same reason.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Needs non-null S and D. The native pointers are built first with null-tolerant
        /// expressions, so building them cannot throw, and the checks that follow then raise
        /// NullReferenceException before anything reaches native code. The double from Module1.btnr
        /// is returned unchanged.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face S, global::Occt.BRepGProp_Domain D, global::Occt.gp_Pln Pl, double Eps)
        {
            global::BRepGProp_Vinert* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeSReference = (global::BRepGProp_Face*)(S is null? default : S.NativeInstance);
            global::BRepGProp_Domain* __nativeDReference = (global::BRepGProp_Domain*)(D is null? default : D.NativeInstance);
            global::gp_Pln* __nativePlReference = global::Occt.Module1._ToCPP(Pl);
            double __ret;
            // D is tested before S, so with both null the exception comes from the D check; the
            // exception type is the same either way.
            if (object.ReferenceEquals(D, null))
            {
                throw new global::System.NullReferenceException();
            }

            if (object.ReferenceEquals(S, null))
            {
                throw new global::System.NullReferenceException();
            }

            // Module1.btnr is overloaded, and the argument types pick the entry: here a face, a
            // domain, a plane pointer and then a double.
            __ret = global::Occt.Module1.btnr(__nativeInstanceReference, __nativeSReference, __nativeDReference, __nativePlReference, Eps);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Same pointers and checks as the overload above, but calls the btnr overload without a
        /// tolerance and returns nothing.
        /// </summary>
        public unsafe void Perform(global::Occt.BRepGProp_Face S, global::Occt.BRepGProp_Domain D, global::Occt.gp_Pln Pl)
        {
            global::BRepGProp_Vinert* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeSReference = (global::BRepGProp_Face*)(S is null? default : S.NativeInstance);
            global::BRepGProp_Domain* __nativeDReference = (global::BRepGProp_Domain*)(D is null? default : D.NativeInstance);
            global::gp_Pln* __nativePlReference = global::Occt.Module1._ToCPP(Pl);
            if (object.ReferenceEquals(D, null))
            {
                throw new global::System.NullReferenceException();
            }

            if (object.ReferenceEquals(S, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::Occt.Module1.btnr(__nativeInstanceReference, __nativeSReference, __nativeDReference, __nativePlReference);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Point counterpart of the plane overloads: O goes through _ToCPP in place of Pl, with the
        /// same S and D checks, and Eps is passed on.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face S, global::Occt.BRepGProp_Domain D, global::Occt.gp_Pnt O, double Eps)
        {
            global::BRepGProp_Vinert* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeSReference = (global::BRepGProp_Face*)(S is null? default : S.NativeInstance);
            global::BRepGProp_Domain* __nativeDReference = (global::BRepGProp_Domain*)(D is null? default : D.NativeInstance);
            global::gp_Pnt* __nativeOReference = global::Occt.Module1._ToCPP(O);
            double __ret;
            if (object.ReferenceEquals(D, null))
            {
                throw new global::System.NullReferenceException();
            }

            if (object.ReferenceEquals(S, null))
            {
                throw new global::System.NullReferenceException();
            }

            __ret = global::Occt.Module1.btnr(__nativeInstanceReference, __nativeSReference, __nativeDReference, __nativeOReference, Eps);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// As the overload above but without Eps; nothing is returned.
        /// </summary>
        public unsafe void Perform(global::Occt.BRepGProp_Face S, global::Occt.BRepGProp_Domain D, global::Occt.gp_Pnt O)
        {
            global::BRepGProp_Vinert* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeSReference = (global::BRepGProp_Face*)(S is null? default : S.NativeInstance);
            global::BRepGProp_Domain* __nativeDReference = (global::BRepGProp_Domain*)(D is null? default : D.NativeInstance);
            global::gp_Pnt* __nativeOReference = global::Occt.Module1._ToCPP(O);
            if (object.ReferenceEquals(D, null))
            {
                throw new global::System.NullReferenceException();
            }

            if (object.ReferenceEquals(S, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::Occt.Module1.btnr(__nativeInstanceReference, __nativeSReference, __nativeDReference, __nativeOReference);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// With neither plane nor point, D.NativeInstance is read without a null guard, so the D
        /// check has to stay ahead of that read; S keeps the null-tolerant form until its own
        /// check.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face S, global::Occt.BRepGProp_Domain D, double Eps)
        {
            global::BRepGProp_Vinert* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeSReference = (global::BRepGProp_Face*)(S is null? default : S.NativeInstance);
            if (object.ReferenceEquals(D, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::BRepGProp_Domain* __nativeDReference = (global::BRepGProp_Domain*)D.NativeInstance;
            double __ret;
            if (object.ReferenceEquals(S, null))
            {
                throw new global::System.NullReferenceException();
            }

            __ret = global::Occt.Module1.btnr(__nativeInstanceReference, __nativeSReference, __nativeDReference, Eps);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Here the D check comes before any pointer is built, and D is again dereferenced directly
        /// after it.
        /// </summary>
        public unsafe void Perform(global::Occt.BRepGProp_Face S, global::Occt.BRepGProp_Domain D)
        {
            global::BRepGProp_Vinert* __nativeInstanceReference = NativeInstance;
            if (object.ReferenceEquals(D, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::BRepGProp_Face* __nativeSReference = (global::BRepGProp_Face*)(S is null? default : S.NativeInstance);
            global::BRepGProp_Domain* __nativeDReference = (global::BRepGProp_Domain*)D.NativeInstance;
            if (object.ReferenceEquals(S, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::Occt.Module1.btnr(__nativeInstanceReference, __nativeSReference, __nativeDReference);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Overloads without a domain check only S, since no domain pointer is passed to btnr.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face S, global::Occt.gp_Pln Pl, double Eps)
        {
            global::BRepGProp_Vinert* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeSReference = (global::BRepGProp_Face*)(S is null? default : S.NativeInstance);
            global::gp_Pln* __nativePlReference = global::Occt.Module1._ToCPP(Pl);
            double __ret;
            if (object.ReferenceEquals(S, null))
            {
                throw new global::System.NullReferenceException();
            }

            __ret = global::Occt.Module1.btnr(__nativeInstanceReference, __nativeSReference, __nativePlReference, Eps);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// As above without Eps; nothing is returned.
        /// </summary>
        public unsafe void Perform(global::Occt.BRepGProp_Face S, global::Occt.gp_Pln Pl)
        {
            global::BRepGProp_Vinert* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeSReference = (global::BRepGProp_Face*)(S is null? default : S.NativeInstance);
            global::gp_Pln* __nativePlReference = global::Occt.Module1._ToCPP(Pl);
            if (object.ReferenceEquals(S, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::Occt.Module1.btnr(__nativeInstanceReference, __nativeSReference, __nativePlReference);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Point variant of the domain-free overloads, passing O through _ToCPP.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face S, global::Occt.gp_Pnt O, double Eps)
        {
            global::BRepGProp_Vinert* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeSReference = (global::BRepGProp_Face*)(S is null? default : S.NativeInstance);
            global::gp_Pnt* __nativeOReference = global::Occt.Module1._ToCPP(O);
            double __ret;
            if (object.ReferenceEquals(S, null))
            {
                throw new global::System.NullReferenceException();
            }

            __ret = global::Occt.Module1.btnr(__nativeInstanceReference, __nativeSReference, __nativeOReference, Eps);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// As above without Eps; nothing is returned.
        /// </summary>
        public unsafe void Perform(global::Occt.BRepGProp_Face S, global::Occt.gp_Pnt O)
        {
            global::BRepGProp_Vinert* __nativeInstanceReference = NativeInstance;
            global::BRepGProp_Face* __nativeSReference = (global::BRepGProp_Face*)(S is null? default : S.NativeInstance);
            global::gp_Pnt* __nativeOReference = global::Occt.Module1._ToCPP(O);
            if (object.ReferenceEquals(S, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::Occt.Module1.btnr(__nativeInstanceReference, __nativeSReference, __nativeOReference);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// With only a face, S is checked first and then dereferenced directly, so the check must
        /// stay before that read.
        /// </summary>
        public unsafe double Perform(global::Occt.BRepGProp_Face S, double Eps)
        {
            global::BRepGProp_Vinert* __nativeInstanceReference = NativeInstance;
            if (object.ReferenceEquals(S, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::BRepGProp_Face* __nativeSReference = (global::BRepGProp_Face*)S.NativeInstance;
            double __ret = global::Occt.Module1.btnr(__nativeInstanceReference, __nativeSReference, Eps);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Same as above, but calls the btnr overload that takes only the two pointers and returns
        /// nothing.
        /// </summary>
        public unsafe void Perform(global::Occt.BRepGProp_Face S)
        {
            global::BRepGProp_Vinert* __nativeInstanceReference = NativeInstance;
            if (object.ReferenceEquals(S, null))
            {
                throw new global::System.NullReferenceException();
            }

            global::BRepGProp_Face* __nativeSReference = (global::BRepGProp_Face*)S.NativeInstance;
            global::Occt.Module1.btnr(__nativeInstanceReference, __nativeSReference);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Asks Module1.btnt on every read rather than caching, so it reports what the native
        /// object holds at that moment.
        /// </summary>
        public unsafe double Epsilon
        {
            get
            {
                double __ret = global::Occt.Module1.btnt(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
