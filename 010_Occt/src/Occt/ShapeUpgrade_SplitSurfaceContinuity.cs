/*
 * Wraps a native ShapeUpgrade_SplitSurfaceContinuity object and maps a raw pointer to the
 * most-derived registered wrapper type. There are no members beyond the constructors, the type
 * descriptor and DownCast.
 */
using System;

namespace Occt
{
    public unsafe class ShapeUpgrade_SplitSurfaceContinuity : ShapeUpgrade_SplitSurface
    {
        public ShapeUpgrade_SplitSurfaceContinuity(global::ShapeUpgrade_SplitSurfaceContinuity* instance) : base((global::_Occt.ShapeUpgrade_SplitSurface*)instance)
        {
        }

        public ShapeUpgrade_SplitSurfaceContinuity(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cazl());
            }
        }

        /// <summary>
        /// Null maps to null. Otherwise, each subclass listed for this type in
        /// Standard_Transient.classTree.subclassMap gets the pointer, as an IntPtr, through its own
        /// static DownCast, invoked by reflection. The first non-null result is returned; when
        /// nothing matches, a plain wrapper of this class is returned.
        /// </summary>
        public static ShapeUpgrade_SplitSurfaceContinuity DownCast(global::ShapeUpgrade_SplitSurfaceContinuity* val)
        {
            if (val == null)
            {
                return null;
            }

            object instance = null;
            object[] type_descriptors;
            Type type_descriptor_ = typeof(ShapeUpgrade_SplitSurfaceContinuity);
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
                    return (ShapeUpgrade_SplitSurfaceContinuity)instance;
                }
            }

            return new ShapeUpgrade_SplitSurfaceContinuity(val);
        }

        public static ShapeUpgrade_SplitSurfaceContinuity DownCast(IntPtr val)
        {
            // IntPtr.Zero yields a null pointer, so zero yields null here as well.
            return DownCast((global::ShapeUpgrade_SplitSurfaceContinuity*)val.ToPointer());
        }
    }
}
