/*
 * Declares managed wrappers for two native types, StepRepr_Representation and its subtype
 * StepRepr_CharacterizedRepresentation, and the second class derives from the first. Each class's
 * DownCast looks up its own managed type in Standard_Transient.classTree.subclassMap. So when
 * CharacterizedRepresentation is registered under StepRepr_Representation,
 * StepRepr_Representation.DownCast hands the address to CharacterizedRepresentation.DownCast by
 * reflection. That method in turn consults its own registered subclasses before wrapping.
 */
using System;
using NativeHandles;

namespace Occt
{
    // Class StepRepr_Representation;
    public class StepRepr_Representation : Standard_Transient
    {
        /// <summary>
        /// Retypes the address as a Standard_Transient pointer for the base constructor; no offset
        /// is added.
        /// </summary>
        public unsafe StepRepr_Representation(global::StepRepr_Representation* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public StepRepr_Representation(NativeInit.InitMode init)
            : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.cbgs());
            }
        }
        
        public static unsafe StepRepr_Representation DownCast(global::StepRepr_Representation* val)
        {
            if (val == null)
            {
                return null;
            }
        
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(StepRepr_Representation)))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(StepRepr_Representation)])
                {
                    // Example: with CharacterizedRepresentation registered here, this call reaches
                    // CharacterizedRepresentation.DownCast(IntPtr). If nothing is registered under
                    // that type, it returns a new CharacterizedRepresentation, which comes back
                    // from this method as a StepRepr_Representation.
                    var retValObj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (retValObj != null)
                    {
                        return (StepRepr_Representation) retValObj;
                    }
                }
            }
            // Only reached when no registered type produced a wrapper, including when no type is
            // registered at all.
            return new StepRepr_Representation(val);
        }
        
        public static unsafe StepRepr_Representation DownCast(IntPtr val)
        {
            return DownCast((global::StepRepr_Representation*)val.ToPointer());
        }
    }

    // Class StepRepr_CharacterizedRepresentation;
    public class CharacterizedRepresentation : StepRepr_Representation
    {
        /// <summary>
        /// The unprefixed StepRepr_CharacterizedRepresentation* is the native pointer type; the
        /// managed class drops the prefix.
        /// </summary>
        public unsafe CharacterizedRepresentation(StepRepr_CharacterizedRepresentation* instance)
            : base((global::StepRepr_Representation*)instance)
        {
        }

        public CharacterizedRepresentation(NativeInit.InitMode init)
            : base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Calls Module1.cbgr, not the base class's Module1.cbgs; this static property
                // hides the inherited one.
                return Module1._ToNET(Module1.cbgr());
            }
        }
        
        public static unsafe CharacterizedRepresentation DownCast(StepRepr_CharacterizedRepresentation* val)
        {
            if (val == null)
            {
                return null;
            }
        
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(CharacterizedRepresentation)))
            {
                foreach (var type in Standard_Transient.classTree.subclassMap[typeof(CharacterizedRepresentation)])
                {
                    var retValObj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, new object[] {new IntPtr(val)});
                    if (retValObj != null)
                    {
                        return (CharacterizedRepresentation) retValObj;
                    }
                }
            }
            return new CharacterizedRepresentation(val);
        }
        
        public static unsafe CharacterizedRepresentation DownCast(IntPtr val)
        {
            // A zero address returns null through the pointer overload.
            return DownCast((StepRepr_CharacterizedRepresentation*)val.ToPointer());
        }
    }
}
