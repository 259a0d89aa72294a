/*
 * Wraps a native ShapeUpgrade_SplitCurve2dContinuity object. DownCast turns a raw pointer into the
 * most-derived registered .NET wrapper. The criterion and tolerance setters forward their values
 * to Module1 calls on the Transient pointer.
 */
using System;

namespace Occt
{
    public unsafe partial class ShapeUpgrade_SplitCurve2dContinuity : ShapeUpgrade_SplitCurve2d
    {
        public ShapeUpgrade_SplitCurve2dContinuity(global::ShapeUpgrade_SplitCurve2dContinuity* instance) : base((global::ShapeUpgrade_SplitCurve2d*)instance)
        {
        }

        public ShapeUpgrade_SplitCurve2dContinuity(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cays());
            }
        }

        /// <summary>
        /// Null maps to null. Otherwise, each subclass registered for this type in
        /// Standard_Transient.classTree.subclassMap receives the pointer, boxed as an IntPtr,
        /// through its own public static DownCast. The first non-null result is returned. If none
        /// matches, or the map has no entry for this type, a plain wrapper of this class is
        /// returned.
        /// </summary>
        public static ShapeUpgrade_SplitCurve2dContinuity DownCast(global::ShapeUpgrade_SplitCurve2dContinuity* val)
        {
            if (val == null)
            {
                return null;
            }

            object instance = null;
            object[] type_descriptors;
            Type type_descriptor_ = typeof(ShapeUpgrade_SplitCurve2dContinuity);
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
                    return (ShapeUpgrade_SplitCurve2dContinuity)instance;
                }
            }

            return new ShapeUpgrade_SplitCurve2dContinuity(val);
        }

        public static ShapeUpgrade_SplitCurve2dContinuity DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this overload also returns null for zero.
            return DownCast((global::ShapeUpgrade_SplitCurve2dContinuity*)val.ToPointer());
        }

        public void SetCriterion(GeomAbs_Shape Criterion)
        {
            Module1.cayr(Transient, (global::GeomAbs_Shape)Criterion);
            // Keeps this wrapper reachable until the native call returns, so its finalizer cannot
            // run during the call.
            GC.KeepAlive(this);
        }

        public void SetTolerance(double Tol)
        {
            Module1.cayq(Transient, Tol);
            GC.KeepAlive(this);
        }
    }
}
