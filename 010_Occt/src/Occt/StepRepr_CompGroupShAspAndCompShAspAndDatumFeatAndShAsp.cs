/*
 * Declares managed wrappers for StepRepr_CompShAspAndDatumFeatAndShAsp, a StepRepr_ShapeAspect
 * subclass, and for its subtype StepRepr_CompGroupShAspAndCompShAspAndDatumFeatAndShAsp, whose
 * managed name drops the StepRepr_ prefix. Both classes use the same DownCast scheme. They reject
 * a null address, then try every managed type registered under the class in
 * Standard_Transient.classTree.subclassMap through its static IntPtr DownCast. If none returns an
 * object, they wrap the address as the class itself.
 */
using System;
using NativeHandles;

namespace Occt
{
    // Class StepRepr_CompShAspAndDatumFeatAndShAsp;
    public class StepRepr_CompShAspAndDatumFeatAndShAsp : StepRepr_ShapeAspect
    {
        /// <summary>
        /// The base constructor gets the same address typed as a StepRepr_ShapeAspect pointer.
        /// </summary>
        public unsafe StepRepr_CompShAspAndDatumFeatAndShAsp(global::StepRepr_CompShAspAndDatumFeatAndShAsp* instance)
            : base((global::StepRepr_ShapeAspect*)instance)
        {
        }

        public StepRepr_CompShAspAndDatumFeatAndShAsp(NativeInit.InitMode init)
            : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cbgw());
            }
        }
        
        public static unsafe StepRepr_CompShAspAndDatumFeatAndShAsp DownCast(global::StepRepr_CompShAspAndDatumFeatAndShAsp* val)
        {
            if (val == null)
            {
                return null;
            }
        
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_CompShAspAndDatumFeatAndShAsp)))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(StepRepr_CompShAspAndDatumFeatAndShAsp)])
                {
                    // Trace: with CompGroupShAspAndCompShAspAndDatumFeatAndShAsp registered here
                    // and nothing registered under it, the invoked method finds no map entry for
                    // its own type. It returns a new
                    // CompGroupShAspAndCompShAspAndDatumFeatAndShAsp, and that object is returned
                    // from this call cast to the base type.
                    var retValObj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (retValObj != null)
                    {
                        // The cast throws InvalidCastException if a registered type returns an
                        // object outside this class's hierarchy.
                        return (StepRepr_CompShAspAndDatumFeatAndShAsp) retValObj;
                    }
                }
            }
            return new StepRepr_CompShAspAndDatumFeatAndShAsp(val);
        }
        
        public static unsafe StepRepr_CompShAspAndDatumFeatAndShAsp DownCast(IntPtr val)
        {
            return DownCast((global::StepRepr_CompShAspAndDatumFeatAndShAsp*)val.ToPointer());
        }
    }

    // Class StepRepr_CompGroupShAspAndCompShAspAndDatumFeatAndShAsp;
    public class CompGroupShAspAndCompShAspAndDatumFeatAndShAsp : StepRepr_CompShAspAndDatumFeatAndShAsp
    {
        /// <summary>
        /// The parameter is the native pointer type; it is retyped to the base native pointer
        /// without any address adjustment.
        /// </summary>
        public unsafe CompGroupShAspAndCompShAspAndDatumFeatAndShAsp(StepRepr_CompGroupShAspAndCompShAspAndDatumFeatAndShAsp* instance)
            : base((global::StepRepr_CompShAspAndDatumFeatAndShAsp*)instance)
        {
        }

        public CompGroupShAspAndCompShAspAndDatumFeatAndShAsp(NativeInit.InitMode init)
            : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Calls Module1.cbgv rather than the base class's Module1.cbgw; this static
                // property hides the inherited one.
                return Module1._ToNET(Module1.cbgv());
            }
        }
        
        public static unsafe CompGroupShAspAndCompShAspAndDatumFeatAndShAsp DownCast(StepRepr_CompGroupShAspAndCompShAspAndDatumFeatAndShAsp* val)
        {
            if (val == null)
            {
                return null;
            }
        
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(CompGroupShAspAndCompShAspAndDatumFeatAndShAsp)))
            {
                // Types registered under this class are tried in the map's enumeration order, and
                // the first non-null result is returned.
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(CompGroupShAspAndCompShAspAndDatumFeatAndShAsp)])
                {
                    var retValObj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (retValObj != null)
                    {
                        return (CompGroupShAspAndCompShAspAndDatumFeatAndShAsp) retValObj;
                    }
                }
            }
            return new CompGroupShAspAndCompShAspAndDatumFeatAndShAsp(val);
        }
        
        public static unsafe CompGroupShAspAndCompShAspAndDatumFeatAndShAsp DownCast(IntPtr val)
        {
            // IntPtr.Zero ends up as null through the first check in the pointer overload.
            return DownCast((StepRepr_CompGroupShAspAndCompShAspAndDatumFeatAndShAsp*)val.ToPointer());
        }
    }
}
