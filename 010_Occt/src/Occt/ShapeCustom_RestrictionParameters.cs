/*
 * Holds the parameters for B-spline restriction in a native Standard_Transient object: two integer
 * limits and fourteen conversion switches. Every property reads and writes native memory directly
 * at a fixed offset from Transient. No property calls a native function, so a set is visible to
 * native code as soon as it returns, and a get reflects whatever native code last stored. The two
 * ints sit at offsets 8 and 12. The switches occupy single bytes 16 through 29, one byte each, in
 * an order that differs from their declaration order here. ConvertPlane alone is exposed as an int
 * rather than a bool.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public class ShapeCustom_RestrictionParameters : Standard_Transient
    {
        /// <summary>
        /// Wraps an existing native object by reinterpreting the pointer as the Standard_Transient
        /// base type. No native state is touched.
        /// </summary>
        public unsafe ShapeCustom_RestrictionParameters(global::ShapeCustom_RestrictionParameters* instance)
            : base((global::Standard_Transient*)instance)
        {

        }

        public ShapeCustom_RestrictionParameters(NativeHandles.NativeInit.InitMode init)
            :base(init)
        {

        }

        public unsafe static Standard_Type type_descriptor
        {
            // Converts the descriptor pointer from Module1.caiy through _ToNET, and rebuilds it on
            // every read.
            get { return (Standard_Type)(Occt.Standard_Type)Module1._ToNET(Module1.caiy()); } 
        }

        /// <summary>
        /// Returns null only for a null pointer. Otherwise it returns the first non-null result
        /// from a registered subclass's DownCast(IntPtr), found by reflection, or a plain wrapper
        /// of this type.
        /// </summary>
        public unsafe static ShapeCustom_RestrictionParameters DownCast(global::ShapeCustom_RestrictionParameters* val)
        {
            if (val == null)
            {
                return null;
            }

            Type t = typeof(ShapeCustom_RestrictionParameters);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                // Subclasses are tried in the enumeration order of the registered list, so if more
                // than one would accept the pointer, the earlier one wins.
                foreach (Type item in Standard_Transient.classTree.subclassMap[t])
                {
                
                    object[] args = new object[1];
                    IntPtr arg0 = new IntPtr(val);
                    args[0] = arg0;

                    object result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, args);
                    if (result != null)
                    {
                        return (ShapeCustom_RestrictionParameters)result;
                    }
                }
            }

            // Reached when no registered subclass produced a wrapper, including when none is
            // registered.
            return new ShapeCustom_RestrictionParameters(val);
        }

        public unsafe static ShapeCustom_RestrictionParameters DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this overload returns null for it.
            return DownCast((global::ShapeCustom_RestrictionParameters*)val.ToPointer());
        }

        /// <summary>
        /// A plain 4-byte int at offset 8, read and written without validation, so zero or negative
        /// values are stored as given.
        /// </summary>
        public unsafe int GMaxDegree
        {
            get
            {
                int __result0;
                __result0 = *(int*)((byte*)Transient + 8);
                // GC.KeepAlive keeps this wrapper reachable until the raw read is done, so it
                // cannot be collected while its native pointer is still in use. Every accessor
                // here ends the same way.
                GC.KeepAlive(this);
                return __result0;
            }
            set
            {
                int _theValue = value;
                *(int*)((byte*)Transient + 8) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// A plain int at offset 12, immediately after GMaxDegree, also stored without validation.
        /// </summary>
        public unsafe int GMaxSeg
        {
            get
            {
                int __result0;
                __result0 = *(int*)((byte*)Transient + 12);
                GC.KeepAlive(this);
                return __result0;
            }
            set
            {
                int _theValue = value;
                *(int*)((byte*)Transient + 12) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// An int property backed by a single byte at offset 16. That byte is the first of the
        /// switch bytes that run up to offset 29.
        /// </summary>
        public unsafe int ConvertPlane
        {
            get
            {
                byte __result0;
                __result0 = *(byte*)((byte*)Transient + 16);
                GC.KeepAlive(this);
                // Returns the raw byte widened to int, so the result is 0 to 255 and mirrors
                // whatever native code stored there.
                return (int)__result0;
            }
            set
            {
                byte _theValue;
                // Any nonzero value is normalized before storing. For example, setting 5 or -2
                // stores 1, and a later get returns 1, so only 0 and 1 round-trip unchanged.
                if (value == 0)
                {
                    _theValue = 0;
                }
                else
                {
                    _theValue = 1;
                }
                *(byte*)((byte*)Transient + 16) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Stored in the byte at offset 21.
        /// </summary>
        public unsafe bool ConvertBezierSurf
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                // Any nonzero byte reads as true, even if native code stored a value other than 1.
                __result0 = *(byte*)((byte*)Transient + 21) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                // Writes the value as a single byte through a bool pointer. Nothing else in the
                // byte block changes.
                bool _theValue = value;
                *(bool*)((byte*)Transient + 21) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Stored in the byte at offset 22.
        /// </summary>
        public unsafe bool ConvertRevolutionSurf
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                __result0 = *(byte*)((byte*)Transient + 22) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 22) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Stored in the byte at offset 23.
        /// </summary>
        public unsafe bool ConvertExtrusionSurf
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                __result0 = *(byte*)((byte*)Transient + 23) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 23) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Stored in the byte at offset 24.
        /// </summary>
        public unsafe bool ConvertOffsetSurf
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                __result0 = *(byte*)((byte*)Transient + 24) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 24) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Stored in the byte at offset 20, between the toroidal byte (19) and the Bezier byte
        /// (21). When adding a switch, check its offset rather than copying a neighbouring
        /// property's.
        /// </summary>
        public unsafe bool ConvertCylindricalSurf
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                __result0 = *(byte*)((byte*)Transient + 20) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 20) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Stored in the byte at offset 17, directly after ConvertPlane's byte.
        /// </summary>
        public unsafe bool ConvertConicalSurf
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                __result0 = *(byte*)((byte*)Transient + 17) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 17) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Stored in the byte at offset 19.
        /// </summary>
        public unsafe bool ConvertToroidalSurf
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                __result0 = *(byte*)((byte*)Transient + 19) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 19) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Stored in the byte at offset 18, between the conical and toroidal bytes.
        /// </summary>
        public unsafe bool ConvertSphericalSurf
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                __result0 = *(byte*)((byte*)Transient + 18) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 18) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Stored in the byte at offset 25, right after ConvertOffsetSurf.
        /// </summary>
        public unsafe bool SegmentSurfaceMode
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                __result0 = *(byte*)((byte*)Transient + 25) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 25) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The four curve switches take bytes 26 to 29 in the order they are declared here,
        /// starting with this one at 26.
        /// </summary>
        public unsafe bool ConvertCurve3d
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                __result0 = *(byte*)((byte*)Transient + 26) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 26) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Stored in the byte at offset 27.
        /// </summary>
        public unsafe bool ConvertOffsetCurv3d
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                __result0 = *(byte*)((byte*)Transient + 27) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 27) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Stored in the byte at offset 28.
        /// </summary>
        public unsafe bool ConvertCurve2d
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                __result0 = *(byte*)((byte*)Transient + 28) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 28) = _theValue;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Stored in the byte at offset 29, the last byte of the switch block.
        /// </summary>
        public unsafe bool ConvertOffsetCurv2d
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool __result0;
                __result0 = *(byte*)((byte*)Transient + 29) != 0;
                GC.KeepAlive(this);
                return __result0;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                bool _theValue = value;
                *(bool*)((byte*)Transient + 29) = _theValue;
                GC.KeepAlive(this);
            }
        }
    }
}
