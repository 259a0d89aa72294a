/*
 * Wraps native StepRepr_BetweenShapeAspect pointers as the managed BetweenShapeAspect, a subclass
 * of StepRepr_ContinuosShapeAspect. DownCast returns null for a null address and otherwise returns
 * the first non-null wrapper produced by a registered subclass's DownCast. If there is none, it
 * falls back to a plain BetweenShapeAspect.
 */
using System;
using NativeHandles;

namespace Occt
{
    // Class StepRepr_BetweenShapeAspect;
    public class BetweenShapeAspect : StepRepr_ContinuosShapeAspect
    {
        /// <summary>
        /// The base constructor receives the same address retyped as a
        /// StepRepr_ContinuosShapeAspect pointer.
        /// </summary>
        public unsafe BetweenShapeAspect(StepRepr_BetweenShapeAspect* instance)
            : base((global::StepRepr_ContinuosShapeAspect*)instance)
        {
        }

        public BetweenShapeAspect(NativeInit.InitMode init)
            : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cbgm());
            }
        }
        
        public static unsafe BetweenShapeAspect DownCast(StepRepr_BetweenShapeAspect* val)
        {
            if (val == null)
            {
                return null;
            }
        
            // subclassMap is keyed by the managed type BetweenShapeAspect, not by the native type
            // name.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(BetweenShapeAspect)))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(BetweenShapeAspect)])
                {
                    var retValObj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (retValObj != null)
                    {
                        return (BetweenShapeAspect) retValObj;
                    }
                }
            }
            return new BetweenShapeAspect(val);
        }
        
        public static unsafe BetweenShapeAspect DownCast(IntPtr val)
        {
            // IntPtr.Zero yields null through the null check in the pointer overload.
            return DownCast((StepRepr_BetweenShapeAspect*)val.ToPointer());
        }
    }
}
