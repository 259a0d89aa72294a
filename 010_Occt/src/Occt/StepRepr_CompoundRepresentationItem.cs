/*
 * Declares managed wrappers for StepRepr_RepresentationItem, which derives from
 * Standard_Transient, and for StepRepr_CompoundRepresentationItem, which derives from
 * StepRepr_RepresentationItem. A StepRepr_RepresentationItem.DownCast call walks down by
 * reflection, invoking the IntPtr DownCast of each type registered under
 * StepRepr_RepresentationItem in Standard_Transient.classTree.subclassMap.
 * StepRepr_CompoundRepresentationItem.DownCast does the same lookup for its own entry, so a chain
 * of registrations is followed one level per call.
 */
using System;
using NativeHandles;

namespace Occt
{
    // Class StepRepr_RepresentationItem;
    public class StepRepr_RepresentationItem : Standard_Transient
    {
        public unsafe StepRepr_RepresentationItem(global::StepRepr_RepresentationItem* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public StepRepr_RepresentationItem(NativeInit.InitMode init)
            : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Fetched anew on each access from Module1.cbhc through Module1._ToNET.
                return Module1._ToNET(Module1.cbhc());
            }
        }
        
        public static unsafe StepRepr_RepresentationItem DownCast(global::StepRepr_RepresentationItem* val)
        {
            if (val == null)
            {
                return null;
            }
        
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_RepresentationItem)))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(StepRepr_RepresentationItem)])
                {
                    // Example: if StepRepr_CompoundRepresentationItem is registered here, the call
                    // runs StepRepr_CompoundRepresentationItem.DownCast(IntPtr). With nothing
                    // registered under that type, it returns a new
                    // StepRepr_CompoundRepresentationItem, which comes back here as a
                    // StepRepr_RepresentationItem.
                    var retValObj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (retValObj != null)
                    {
                        return (StepRepr_RepresentationItem) retValObj;
                    }
                }
            }
            // The fallback when the map has no entry for this type or every registered DownCast
            // returned null.
            return new StepRepr_RepresentationItem(val);
        }
        
        public static unsafe StepRepr_RepresentationItem DownCast(IntPtr val)
        {
            return DownCast((global::StepRepr_RepresentationItem*)val.ToPointer());
        }
    }

    // Class StepRepr_CompoundRepresentationItem;
    public class StepRepr_CompoundRepresentationItem : StepRepr_RepresentationItem
    {
        /// <summary>
        /// The same address, retyped as a StepRepr_RepresentationItem pointer for the base
        /// constructor.
        /// </summary>
        public unsafe StepRepr_CompoundRepresentationItem(global::StepRepr_CompoundRepresentationItem* instance)
            : base((global::StepRepr_RepresentationItem*)instance)
        {
        }

        public StepRepr_CompoundRepresentationItem(NativeInit.InitMode init)
            : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Uses Module1.cbhb here, where the base class uses Module1.cbhc; this static
                // property hides the inherited one.
                return Module1._ToNET(Module1.cbhb());
            }
        }
        
        public static unsafe StepRepr_CompoundRepresentationItem DownCast(global::StepRepr_CompoundRepresentationItem* val)
        {
            if (val == null)
            {
                return null;
            }
        
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_CompoundRepresentationItem)))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(StepRepr_CompoundRepresentationItem)])
                {
                    var retValObj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (retValObj != null)
                    {
                        // A registered type that returns an object not derived from this class
                        // makes this cast throw InvalidCastException.
                        return (StepRepr_CompoundRepresentationItem) retValObj;
                    }
                }
            }
            return new StepRepr_CompoundRepresentationItem(val);
        }
        
        public static unsafe StepRepr_CompoundRepresentationItem DownCast(IntPtr val)
        {
            // IntPtr.Zero turns into null through the pointer overload.
            return DownCast((global::StepRepr_CompoundRepresentationItem*)val.ToPointer());
        }
    }
}
