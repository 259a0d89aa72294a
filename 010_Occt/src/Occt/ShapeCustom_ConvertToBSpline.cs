/*
 * Wraps a native conversion-to-B-spline modification. Its four mode setters do not touch memory
 * directly: each passes the flag and the native pointer to a Module1 function, then keeps the
 * wrapper alive until that call returns. DownCast resolves a raw pointer to the most specific
 * registered wrapper and falls back to this type.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public class ShapeCustom_ConvertToBSpline : ShapeCustom_Modification
    {
        public unsafe ShapeCustom_ConvertToBSpline(global::ShapeCustom_ConvertToBSpline* instance)
            : base((global::ShapeCustom_Modification*)instance)
        {

        }

        public ShapeCustom_ConvertToBSpline(NativeHandles.NativeInit.InitMode init)
            :base(init)
        {

        }

        public unsafe static Standard_Type type_descriptor
        {
            get { return (Standard_Type)(Occt.Standard_Type)Module1._ToNET(Module1.cajg()); } 
        }

        /// <summary>
        /// Returns null for a null pointer. Otherwise registered subclasses are asked first through
        /// their IntPtr DownCast, and the first non-null result is returned.
        /// </summary>
        public unsafe static ShapeCustom_ConvertToBSpline DownCast(global::ShapeCustom_ConvertToBSpline* val)
        {
            if (val == null)
            {
                return null;
            }

            Type t = typeof(ShapeCustom_ConvertToBSpline);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (Type item in Standard_Transient.classTree.subclassMap[t])
                {
                
                    object[] args = new object[1];
                    IntPtr arg0 = new IntPtr(val);
                    args[0] = arg0;

                    object result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, args);
                    if (result != null)
                    {
                        return (ShapeCustom_ConvertToBSpline)result;
                    }
                }
            }

            // Reached when no registered subclass produced a wrapper.
            return new ShapeCustom_ConvertToBSpline(val);
        }

        public unsafe static ShapeCustom_ConvertToBSpline DownCast(IntPtr val)
        {
            return DownCast((global::ShapeCustom_ConvertToBSpline*)val.ToPointer());
        }

        /// <summary>
        /// Each mode setter forwards to its own Module1 function (cajf, caje, cajd, cajc), so
        /// swapping two of these calls would set the wrong mode.
        /// </summary>
        public unsafe void SetExtrusionMode([MarshalAsAttribute(UnmanagedType.U1)] bool extrMode)
        {
            bool __arg0 = extrMode;
            Module1.cajf(Transient, __arg0);
            GC.KeepAlive(this);
        }

        public unsafe void SetRevolutionMode([MarshalAsAttribute(UnmanagedType.U1)] bool revolMode)
        {
            bool __arg0 = revolMode;
            Module1.caje(Transient, __arg0);
            GC.KeepAlive(this);
        }

        public unsafe void SetOffsetMode([MarshalAsAttribute(UnmanagedType.U1)] bool offsetMode)
        {
            bool __arg0 = offsetMode;
            Module1.cajd(Transient, __arg0);
            GC.KeepAlive(this);
        }

        public unsafe void SetPlaneMode([MarshalAsAttribute(UnmanagedType.U1)] bool planeMode)
        {
            bool __arg0 = planeMode;
            Module1.cajc(Transient, __arg0);
            GC.KeepAlive(this);
        }
    }
}
