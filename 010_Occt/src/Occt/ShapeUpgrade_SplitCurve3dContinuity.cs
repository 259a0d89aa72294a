/*
 * Wraps a native ShapeUpgrade_SplitCurve3dContinuity object. DownCast resolves a raw pointer to
 * the most-derived registered .NET wrapper. The criterion and tolerance setters and the Curve
 * getter each make a Module1 call on the Transient pointer, then keep the wrapper alive until that
 * call finishes.
 */
using System;

namespace Occt
{
    public unsafe partial class ShapeUpgrade_SplitCurve3dContinuity : ShapeUpgrade_SplitCurve3d
    {
        public ShapeUpgrade_SplitCurve3dContinuity(global::ShapeUpgrade_SplitCurve3dContinuity* instance) : base((global::_Occt.ShapeUpgrade_SplitCurve3d*)instance)
        {
        }

        public ShapeUpgrade_SplitCurve3dContinuity(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cayy());
            }
        }

        /// <summary>
        /// Null maps to null. Otherwise, each registered subclass in
        /// Standard_Transient.classTree.subclassMap is asked in turn through its public static
        /// DownCast, with the pointer passed as an IntPtr, and the first non-null result wins. If
        /// there are no subclasses, or none of them match, the result is a plain wrapper of this
        /// class.
        /// </summary>
        public static ShapeUpgrade_SplitCurve3dContinuity DownCast(global::ShapeUpgrade_SplitCurve3dContinuity* val)
        {
            if (val == null)
            {
                return null;
            }

            object instance = null;
            object[] type_descriptors;
            Type type_descriptor_ = typeof(ShapeUpgrade_SplitCurve3dContinuity);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_descriptor_))
            {
                foreach (Type type in Standard_Transient.classTree.subclassMap[type_descriptor_])
                {
                    type_descriptors = new object[1];
                    IntPtr val_ = (IntPtr)val;
                    type_descriptors[0] = val_;
                    instance = type.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, type_descriptors);
                    if (instance != null)
                    {
                        break;
                    }
                }

                if (instance != null)
                {
                    return (ShapeUpgrade_SplitCurve3dContinuity)instance;
                }
            }

            return new ShapeUpgrade_SplitCurve3dContinuity(val);
        }

        public static ShapeUpgrade_SplitCurve3dContinuity DownCast(IntPtr val)
        {
            // IntPtr.Zero turns into a null pointer, so this overload returns null for zero.
            return DownCast((global::ShapeUpgrade_SplitCurve3dContinuity*)val.ToPointer());
        }

        public void SetCriterion(GeomAbs_Shape Criterion)
        {
            Module1.cayw(Transient, (global::GeomAbs_Shape)Criterion);
            // Keeps the wrapper reachable until the native setter returns, so finalization cannot
            // free the object mid-call.
            GC.KeepAlive(this);
        }

        public void SetTolerance(double Tol)
        {
            Module1.cayv(Transient, Tol);
            GC.KeepAlive(this);
        }

        public Geom_Curve Curve
        {
            get
            {
                // Converts the result of Module1.cayx for Transient into a new Geom_Curve wrapper
                // on every read. The KeepAlive below holds this object until the conversion is
                // done.
                Geom_Curve retval = Module1._ToNET(Module1.cayx(Transient));
                GC.KeepAlive(this);
                return retval;
            }
        }
    }
}
