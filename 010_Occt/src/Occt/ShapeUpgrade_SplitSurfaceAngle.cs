/*
 * Wraps a native ShapeUpgrade_SplitSurfaceAngle object and resolves a raw pointer to the
 * most-derived registered wrapper type. It adds nothing beyond the base constructors and this type
 * lookup.
 */
using System;

namespace Occt
{
    public unsafe class ShapeUpgrade_SplitSurfaceAngle : ShapeUpgrade_SplitSurface
    {
        public ShapeUpgrade_SplitSurfaceAngle(global::ShapeUpgrade_SplitSurfaceAngle* instance) : base((global::_Occt.ShapeUpgrade_SplitSurface*)instance)
        {
        }

        public ShapeUpgrade_SplitSurfaceAngle(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cazf());
            }
        }

        /// <summary>
        /// Null maps to null. Otherwise, every subclass registered for this type in
        /// Standard_Transient.classTree.subclassMap is tried through its static DownCast, called by
        /// reflection with the pointer as an IntPtr. The first non-null result is returned; if
        /// there is none, a plain wrapper of this class is returned.
        /// </summary>
        public static ShapeUpgrade_SplitSurfaceAngle DownCast(global::ShapeUpgrade_SplitSurfaceAngle* val)
        {
            if (val == null)
            {
                return null;
            }

            object instance = null;
            object[] type_descriptors;
            Type type_descriptor_ = typeof(ShapeUpgrade_SplitSurfaceAngle);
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
                    return (ShapeUpgrade_SplitSurfaceAngle)instance;
                }
            }

            return new ShapeUpgrade_SplitSurfaceAngle(val);
        }

        public static ShapeUpgrade_SplitSurfaceAngle DownCast(IntPtr val)
        {
            // IntPtr.Zero converts to a null pointer, so zero yields null.
            return DownCast((global::ShapeUpgrade_SplitSurfaceAngle*)val.ToPointer());
        }
    }
}
