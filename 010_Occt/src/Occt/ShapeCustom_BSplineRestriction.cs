/*
 * Exposes a native B-spline restriction modification to .NET as a thin wrapper over the pointer
 * held in Transient. Most setters and getters read or write the native object's memory directly at
 * a fixed byte offset, so a value takes effect without any native function being called. Only
 * type_descriptor and NbOfSpan go through Module1. DownCast turns a raw pointer into the most
 * specific registered wrapper by asking each registered subclass first. Each memory access is
 * followed by GC.KeepAlive(this), which keeps the wrapper reachable until the raw access has
 * finished.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public class ShapeCustom_BSplineRestriction : ShapeCustom_Modification
    {
        public unsafe ShapeCustom_BSplineRestriction(global::ShapeCustom_BSplineRestriction* instance)
            : base((global::ShapeCustom_Modification*)instance)
        {

        }

        public ShapeCustom_BSplineRestriction(NativeHandles.NativeInit.InitMode init)
            :base(init)
        {

        }

        /// <summary>
        /// Builds a managed Standard_Type from the descriptor pointer returned by Module1.caix,
        /// converted through Module1._ToNET. The call is made again on every read.
        /// </summary>
        public unsafe static Standard_Type type_descriptor
        {
            get { return (Standard_Type)(Occt.Standard_Type)Module1._ToNET(Module1.caix()); } 
        }

        /// <summary>
        /// Returns null only for a null pointer. Otherwise it returns the first non-null result
        /// from a registered subclass's DownCast, or falls back to a plain wrapper of this type.
        /// </summary>
        public unsafe static ShapeCustom_BSplineRestriction DownCast(global::ShapeCustom_BSplineRestriction* val)
        {
            if (val == null)
            {
                return null;
            }

            Type t = typeof(ShapeCustom_BSplineRestriction);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                // Subclasses are tried in the enumeration order of the registered list, so if two
                // of them would accept the pointer, the earlier one wins.
                foreach (Type item in Standard_Transient.classTree.subclassMap[t])
                {
                
                    object[] args = new object[1];
                    IntPtr arg0 = new IntPtr(val);
                    args[0] = arg0;

                    // InvokeMember binds to the subclass's public static DownCast taking an
                    // IntPtr, which is why the pointer is packed as an IntPtr in args.
                    object result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, args);
                    if (result != null)
                    {
                        return (ShapeCustom_BSplineRestriction)result;
                    }
                }
            }

            // Reached when no registered subclass produced a wrapper, including when none is
            // registered.
            return new ShapeCustom_BSplineRestriction(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer and therefore yields null from the pointer overload.
        /// </summary>
        public unsafe static ShapeCustom_BSplineRestriction DownCast(IntPtr val)
        {
            return DownCast((global::ShapeCustom_BSplineRestriction*)val.ToPointer());
        }

        /// <summary>
        /// Writes the tolerance straight into the double at byte offset 32. SetTol2d uses offset
        /// 40. Neither checks the range, so zero or negative values are stored as given.
        /// </summary>
        public unsafe void SetTol3d(double Tol3d)
        {
            double __arg0 = Tol3d;
            *(double*)((byte*)Transient + 32) = __arg0;
            GC.KeepAlive(this);
        }

        public unsafe void SetTol2d(double Tol2d)
        {
            double __arg0 = Tol2d;
            *(double*)((byte*)Transient + 40) = __arg0;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The three approximation flags sit in consecutive bytes 76, 77 and 78. Keep the offsets
        /// distinct, or one flag will overwrite another.
        /// </summary>
        public unsafe bool ModifyApproxSurfaceFlag
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                // Any nonzero byte reads as true, so a byte that native code set to something
                // other than 1 still comes back as true.
                __result0 = *(byte*)((byte*)Transient + 76) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 76) = _theValue;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool ModifyApproxCurve3dFlag
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                __result0 = *(byte*)((byte*)Transient + 77) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 77) = _theValue;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool ModifyApproxCurve2dFlag
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                __result0 = *(byte*)((byte*)Transient + 78) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 78) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The enum is stored as its 4-byte integer value at offset 12. SetContinuity2d uses offset
        /// 16, directly after it.
        /// </summary>
        public unsafe void SetContinuity3d(GeomAbs_Shape Continuity3d)
        {
            GeomAbs_Shape __arg0 = Continuity3d;
            *(int*)((byte*)Transient + 12) = (int)__arg0;
            GC.KeepAlive(this);
        }

        public unsafe void SetContinuity2d(GeomAbs_Shape Continuity2d)
        {
            GeomAbs_Shape __arg0 = Continuity2d;
            *(int*)((byte*)Transient + 16) = (int)__arg0;
            GC.KeepAlive(this);
        }

        public unsafe void SetMaxDegree(int MaxDegree)
        {
            int __arg0 = MaxDegree;
            *(int*)((byte*)Transient + 20) = __arg0;
            GC.KeepAlive(this);
        }

        public unsafe void SetMaxNbSegments(int MaxNbSegments)
        {
            int __arg0 = MaxNbSegments;
            *(int*)((byte*)Transient + 24) = __arg0;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Writes one byte at offset 79, right after the approximation flags. SetConvRational
        /// writes offset 81 and leaves byte 80 untouched.
        /// </summary>
        public unsafe void SetPriority([MarshalAsAttribute(UnmanagedType.U1)] bool Degree)
        {
            bool __arg0 = Degree;
            *(bool*)((byte*)Transient + 79) = __arg0;
            GC.KeepAlive(this);
        }

        public unsafe void SetConvRational([MarshalAsAttribute(UnmanagedType.U1)] bool Rational)
        {
            bool __arg0 = Rational;
            *(bool*)((byte*)Transient + 81) = __arg0;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The three error values are read-only here. They read the doubles at offsets 56 (3D
        /// curve), 64 (2D curve) and 48 (surface), whatever the native side last stored there.
        /// </summary>
        public unsafe double Curve3dError
        {
            get
            {
                double __result0;
                __result0 = *(double*)((byte*)Transient + 56);
                GC.KeepAlive(this);
                return __result0;
            }
        }

        public unsafe double Curve2dError
        {
            get
            {
                double __result0;
                __result0 = *(double*)((byte*)Transient + 64);
                GC.KeepAlive(this);
                return __result0;
            }
        }

        public unsafe double SurfaceError
        {
            get
            {
                double __result0;
                __result0 = *(double*)((byte*)Transient + 48);
                GC.KeepAlive(this);
                return __result0;
            }
        }

        /// <summary>
        /// Unlike the other properties, the span count is not read from memory. It comes from a
        /// call to Module1.caiw with the native pointer.
        /// </summary>
        public unsafe int NbOfSpan
        {
            get
            {
                int __result0;
                __result0 = Module1.caiw(Transient);
                GC.KeepAlive(this);
                return __result0;
            }
        }
    }
}
