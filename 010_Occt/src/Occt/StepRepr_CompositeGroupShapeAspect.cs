/*
 * Wraps native StepRepr_CompositeGroupShapeAspect pointers as the managed
 * CompositeGroupShapeAspect, which extends StepRepr_CompositeShapeAspect. DownCast consults the
 * subclasses registered for this managed type before falling back to a wrapper of this class. The
 * IntPtr overload just converts the address and forwards it.
 */
using System;
using NativeHandles;

namespace Occt
{
    // Class StepRepr_CompositeGroupShapeAspect;
    public class CompositeGroupShapeAspect : StepRepr_CompositeShapeAspect
    {
        /// <summary>
        /// The native pointer is passed upward, retyped as a StepRepr_CompositeShapeAspect pointer.
        /// </summary>
        public unsafe CompositeGroupShapeAspect(StepRepr_CompositeGroupShapeAspect* instance)
            : base((global::StepRepr_CompositeShapeAspect*)instance)
        {
        }

        public CompositeGroupShapeAspect(NativeInit.InitMode init)
            : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cbgy());
            }
        }
        
        public static unsafe CompositeGroupShapeAspect DownCast(StepRepr_CompositeGroupShapeAspect* val)
        {
            if (val == null)
            {
                return null;
            }
        
            // Without a map entry for this type, the loop is skipped and the address is wrapped
            // directly.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(CompositeGroupShapeAspect)))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(CompositeGroupShapeAspect)])
                {
                    var retValObj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (retValObj != null)
                    {
                        return (CompositeGroupShapeAspect) retValObj;
                    }
                }
            }
            return new CompositeGroupShapeAspect(val);
        }
        
        public static unsafe CompositeGroupShapeAspect DownCast(IntPtr val)
        {
            // A zero IntPtr gives a null pointer and therefore a null result.
            return DownCast((StepRepr_CompositeGroupShapeAspect*)val.ToPointer());
        }
    }
}
