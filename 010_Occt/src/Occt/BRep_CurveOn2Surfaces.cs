/*
 * Exposes a native BRep_CurveOn2Surfaces object through a managed class derived from
 * BRep_CurveRepresentation. One constructor adopts an existing native pointer and the other defers
 * to the base's InitMode path. The DownCast pair maps a raw address to a wrapper, preferring any
 * registered subclass over this class.
 */
using System;

namespace Occt
{
    public unsafe class BRep_CurveOn2Surfaces : BRep_CurveRepresentation
    {
        public BRep_CurveOn2Surfaces(global::BRep_CurveOn2Surfaces * instance)
            : base((global::BRep_CurveRepresentation *)instance)
        {
        }

        public BRep_CurveOn2Surfaces(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                var ret = global::Module1._ToNET(global::Module1.BRep_CurveOn2Surfaces_TypeDescriptor());
                return ret;
            }
        }

        public static new BRep_CurveOn2Surfaces DownCast(global::BRep_CurveOn2Surfaces * val)
        {
            // A null native pointer yields null rather than an empty wrapper.
            if (val == null)
                return null;

            var type = typeof(BRep_CurveOn2Surfaces);
            // When subclassMap has no entry for this type, the loop is skipped and the pointer is
            // wrapped directly.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type derivedClass in Standard_Transient.classTree.subclassMap[type])
                {
                    var parameters = new object[1];
                    parameters[0] = new IntPtr(val);
                    var ret = derivedClass.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (ret != null)
                        return (BRep_CurveOn2Surfaces)ret;
                }
            }

            return new BRep_CurveOn2Surfaces(val);
        }

        /// <summary>
        /// Reinterprets the address as a native BRep_CurveOn2Surfaces pointer. This is the overload
        /// that the reflective DownCast calls match, since they pass an IntPtr.
        /// </summary>
        public static new BRep_CurveOn2Surfaces DownCast(IntPtr val)
        {
            return DownCast((global::BRep_CurveOn2Surfaces *)val);
        }
    }
}
