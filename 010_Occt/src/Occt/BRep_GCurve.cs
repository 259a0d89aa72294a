/*
 * Managed counterpart of the native BRep_GCurve, derived from BRep_CurveRepresentation. Here it is
 * the base of BRep_Curve3D and BRep_CurveOnSurface. DownCast resolves a raw pointer by delegating
 * to registered subclasses before wrapping it as a plain BRep_GCurve.
 */
using System;

namespace Occt
{
    public unsafe class BRep_GCurve : BRep_CurveRepresentation
    {
        /// <summary>
        /// Hands the object to the BRep_CurveRepresentation constructor, reinterpreting the pointer
        /// as that base type.
        /// </summary>
        public BRep_GCurve(global::BRep_GCurve * instance)
            : base((global::BRep_CurveRepresentation *)instance)
        {
        }

        public BRep_GCurve(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Declared without new; the versions in BRep_Curve3D and BRep_CurveOnSurface use new to
        /// hide this one.
        /// </summary>
        public static Standard_Type type_descriptor
        {
            get
            {
                var ret = global::Module1._ToNET(global::Module1.BRep_GCurve_TypeDescriptor());
                return ret;
            }
        }

        public static new BRep_GCurve DownCast(global::BRep_GCurve * val)
        {
            if (val == null)
                return null;

            var type = typeof(BRep_GCurve);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type derivedClass in Standard_Transient.classTree.subclassMap[type])
                {
                    var parameters = new object[1];
                    parameters[0] = new IntPtr(val);
                    // Reflection binds by name and argument type, so only a public static DownCast
                    // accepting the IntPtr is called. If a listed subclass lacks one, InvokeMember
                    // throws and the exception propagates out of this method.
                    var ret = derivedClass.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (ret != null)
                        return (BRep_GCurve)ret;
                }
            }

            return new BRep_GCurve(val);
        }

        public static new BRep_GCurve DownCast(IntPtr val)
        {
            return DownCast((global::BRep_GCurve *)val);
        }
    }
}
