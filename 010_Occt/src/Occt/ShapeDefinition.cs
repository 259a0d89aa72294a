namespace Occt
{
/// <summary>
///This class provides the methods to access the entity ShapeDefinition which is a selection type holding StepRepr_PropertyDefinition, StepRepr_PropertyDefinitionRepresentation, StepRepr_ShapeAspect, StepRepr_ShapeAspectRelationship, StepRepr_ShapeRepresentationRelationship, StepRepr_ShapeRepresentationRelationshipWithTransformation and StepRepr_ProductDefinitionShape types
///</summary>
public partial class ShapeDefinition: global::NativeHandles.NativeSelectObject
{

	/// <summary>
	/// Casts IntPtr instancePtr to StepRepr_ShapeDefinition* and returns StepRepr_ShapeDefinition*.
	/// </summary>
	public static unsafe global::StepRepr_ShapeDefinition* To(global::System.IntPtr instancePtr) {
		// A zero IntPtr maps to a null native pointer.
		if (instancePtr == global::System.IntPtr.Zero) return null;
			return (StepRepr_ShapeDefinition*)instancePtr.ToPointer();
	}

	/// <summary>
	/// Forcibly cast given instance of type native IntPtr to type ShapeDefinition passing optional delete on finalize indicator.
	/// </summary>
	public static unsafe ShapeDefinition Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize) {
		// A zero pointer gives null instead of an empty wrapper.
		if(instance == global::System.IntPtr.Zero) return null;
			else return new ShapeDefinition((StepRepr_ShapeDefinition*)instance.ToPointer(), deleteOnFinalize);
	}

	/// <summary>
	/// Forcibly cast given instance of type native IntPtr to type ShapeDefinition.
	/// </summary>
	public static unsafe ShapeDefinition Cast(global::System.IntPtr instance) {
		// This overload uses the constructor without an ownership flag, so the default ownership
		// of that constructor applies.
		if(instance == global::System.IntPtr.Zero) return null;
			else return new ShapeDefinition((StepRepr_ShapeDefinition*)instance.ToPointer());
	}

	/// <summary>
	/// Supports cloning, which creates a new instance of a class with the same value as an existing instance.
	/// </summary>
	public override unsafe object Clone() { 
	    // The clone wraps the same native instance rather than copying it.
	    return new ShapeDefinition((global::StepRepr_ShapeDefinition*)this.NativeInstance, false);
	}
}
}
