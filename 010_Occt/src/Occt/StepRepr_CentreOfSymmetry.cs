/*
 * Wraps native StepRepr_CentreOfSymmetry pointers in a managed StepRepr_DerivedShapeAspect
 * subclass. The pointer overload of DownCast does the work: null stays null, registered subclasses
 * get the first chance to wrap the address through their IntPtr overloads, and a
 * StepRepr_CentreOfSymmetry wrapper is the fallback. The IntPtr overload only converts and
 * forwards.
 */
using System;
using NativeHandles;

namespace Occt
{
    // Class StepRepr_CentreOfSymmetry;
    public class StepRepr_CentreOfSymmetry : StepRepr_DerivedShapeAspect
    {
        public unsafe StepRepr_CentreOfSymmetry(global::StepRepr_CentreOfSymmetry* instance)
            : base((global::StepRepr_DerivedShapeAspect*)instance)
        {
        }

        public StepRepr_CentreOfSymmetry(NativeInit.InitMode init)
            : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Both Module1 calls run on every read; this class keeps no copy of the
                // descriptor.
                return Module1._ToNET(Module1.cbgo());
            }
        }
        
        public static unsafe StepRepr_CentreOfSymmetry DownCast(global::StepRepr_CentreOfSymmetry* val)
        {
            if (val == null)
            {
                return null;
            }
        
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_CentreOfSymmetry)))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(StepRepr_CentreOfSymmetry)])
                {
                    // A non-null reply from an earlier registered type ends the loop, so later
                    // types are never asked.
                    var retValObj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (retValObj != null)
                    {
                        return (StepRepr_CentreOfSymmetry) retValObj;
                    }
                }
            }
            return new StepRepr_CentreOfSymmetry(val);
        }
        
        public static unsafe StepRepr_CentreOfSymmetry DownCast(IntPtr val)
        {
            return DownCast((global::StepRepr_CentreOfSymmetry*)val.ToPointer());
        }
    }
}
