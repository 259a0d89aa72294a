/*
 * Managed wrapper for a native BRep_CurveOnClosedSurface, which sits under BRep_CurveOnSurface in
 * the class chain. Constructing from a pointer hands it upward as a BRep_CurveOnSurface pointer.
 * DownCast converts an address into the deepest registered wrapper type and falls back to this
 * class when no subclass returns one.
 */
using System;

namespace Occt
{
    public unsafe class BRep_CurveOnClosedSurface : BRep_CurveOnSurface
    {
        public BRep_CurveOnClosedSurface(global::BRep_CurveOnClosedSurface * instance)
            : base((global::BRep_CurveOnSurface *)instance)
        {
        }

        public BRep_CurveOnClosedSurface(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Hides the parent's static type_descriptor, so BRep_CurveOnClosedSurface.type_descriptor
        /// returns this class's native descriptor rather than BRep_CurveOnSurface's.
        /// </summary>
        public static new Standard_Type type_descriptor
        {
            get
            {
                var ret = global::Module1._ToNET(global::Module1.BRep_CurveOnClosedSurface_TypeDescriptor());
                return ret;
            }
        }

        public static new BRep_CurveOnClosedSurface DownCast(global::BRep_CurveOnClosedSurface * val)
        {
            if (val == null)
                return null;

            var type = typeof(BRep_CurveOnClosedSurface);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type derivedClass in Standard_Transient.classTree.subclassMap[type])
                {
                    var parameters = new object[1];
                    // The pointer is carried as an IntPtr because reflection passes arguments as
                    // objects, and pointer types cannot be boxed.
                    parameters[0] = new IntPtr(val);
                    var ret = derivedClass.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (ret != null)
                        return (BRep_CurveOnClosedSurface)ret;
                }
            }

            // Reached when the map has no entry for this type or every subclass DownCast returned
            // null.
            return new BRep_CurveOnClosedSurface(val);
        }

        public static new BRep_CurveOnClosedSurface DownCast(IntPtr val)
        {
            return DownCast((global::BRep_CurveOnClosedSurface *)val);
        }
    }
}
