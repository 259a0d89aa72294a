/*
 * Managed wrapper for a native StepRepr_PerpendicularTo under StepRepr_DerivedShapeAspect. It has
 * a type descriptor getter and a two-overload DownCast that prefers registered subclass wrappers
 * over a plain one.
 */
using System;

namespace Occt
{
    public class StepRepr_PerpendicularTo : StepRepr_DerivedShapeAspect
    {
        public unsafe StepRepr_PerpendicularTo(global::StepRepr_PerpendicularTo* instance) : base((global::StepRepr_DerivedShapeAspect*)instance) { }
        /// <summary>
        /// Passes the init mode to the base constructor without a native pointer.
        /// </summary>
        public StepRepr_PerpendicularTo(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public static unsafe Standard_Type type_descriptor
        {
            get {
                return Module1._ToNET(Module1.cbkh());
            }
        }

        public static unsafe StepRepr_PerpendicularTo DownCast(global::StepRepr_PerpendicularTo* val)
        {
            if (val == null)
                return null;
            // The ContainsKey check runs before indexing the map. Without it, a type with no
            // registered subclasses would make the indexer throw KeyNotFoundException.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_PerpendicularTo)))
            {
                foreach (var subClass in Standard_Transient.classTree.subclassMap[typeof(StepRepr_PerpendicularTo)])
                {
                    var ret = subClass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] { new IntPtr(val) });
                    // The reflective result is typed object, so it is cast back to this class
                    // before return.
                    if (ret != null)
                        return (StepRepr_PerpendicularTo)ret;
                }
            }
            return new StepRepr_PerpendicularTo(val);
        }

        public static unsafe StepRepr_PerpendicularTo DownCast(IntPtr val)
        {
            return DownCast((global::StepRepr_PerpendicularTo*)val.ToPointer());
        }
    }
}
