/*
 * Wraps a native ShapeUpgrade_SplitSurfaceArea object and resolves a raw pointer to the
 * most-derived registered wrapper type. Apart from the two constructors and the type descriptor,
 * it declares only this lookup.
 */
using System;

namespace Occt
{
    public unsafe class ShapeUpgrade_SplitSurfaceArea : ShapeUpgrade_SplitSurface
    {
        public ShapeUpgrade_SplitSurfaceArea(global::ShapeUpgrade_SplitSurfaceArea* instance) : base((global::_Occt.ShapeUpgrade_SplitSurface*)instance)
        {
        }

        public ShapeUpgrade_SplitSurfaceArea(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cazh());
            }
        }

        /// <summary>
        /// Null maps to null. Otherwise, the registered subclasses of this type in
        /// Standard_Transient.classTree.subclassMap are queried in turn through their public static
        /// DownCast, with the pointer passed as an IntPtr. The first non-null answer is returned;
        /// if there is none, a plain wrapper of this class is returned.
        /// </summary>
        public static ShapeUpgrade_SplitSurfaceArea DownCast(global::ShapeUpgrade_SplitSurfaceArea* val)
        {
            if (val == null)
            {
                return null;
            }

            object instance = null;
            object[] type_descriptors;
            Type type_descriptor_ = typeof(ShapeUpgrade_SplitSurfaceArea);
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
                    return (ShapeUpgrade_SplitSurfaceArea)instance;
                }
            }

            return new ShapeUpgrade_SplitSurfaceArea(val);
        }

        public static ShapeUpgrade_SplitSurfaceArea DownCast(IntPtr val)
        {
            // IntPtr.Zero turns into a null pointer, so this overload returns null for zero.
            return DownCast((global::ShapeUpgrade_SplitSurfaceArea*)val.ToPointer());
        }
    }
}
