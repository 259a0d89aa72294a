namespace Occt
{
/// <summary>
///This class provides the methods to access the entity StepRepr_Transformation which is a selection type holding StepBasic_Tolerance, StepGeom_CartesianTransformationOperator, StepGeom_CartesianTransformationOperator2d, StepGeom_CartesianTransformationOperator3d, StepGeom_Point, StepRepr_DrawingRevision, StepRepr_NameAndQualifier, StepRepr_Version, StepRepr_ViewVersion, Integer and Real types
///</summary>
public partial class StepRepr_Transformation: StepData_SelectType
{

	/// <summary>
	/// Casts IntPtr instancePtr to StepRepr_Transformation* and returns StepRepr_Transformation*.
	/// </summary>
	public static unsafe global::StepRepr_Transformation* To(global::System.IntPtr instancePtr) {
		// A zero IntPtr maps to null.
		if (instancePtr == global::System.IntPtr.Zero) return null;
			return (global::StepRepr_Transformation*)instancePtr.ToPointer();
	}

	/// <summary>
	/// Forcibly cast given instance of type native IntPtr to type StepRepr_Transformation passing optional delete on finalize indicator.
	/// </summary>
	public static unsafe StepRepr_Transformation Cast(global::System.IntPtr instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool deleteOnFinalize) {
		// Zero gives null rather than a wrapper with no instance.
		if(instance == global::System.IntPtr.Zero) return null;
			else return new StepRepr_Transformation((global::StepRepr_Transformation*)instance.ToPointer(), deleteOnFinalize);
	}

	/// <summary>
	/// Forcibly cast given instance of type native IntPtr to type StepRepr_Transformation.
	/// </summary>
	public static unsafe StepRepr_Transformation Cast(global::System.IntPtr instance) {
		// Uses the constructor without an ownership flag, so that constructor's default applies.
		if(instance == global::System.IntPtr.Zero) return null;
			else return new StepRepr_Transformation((global::StepRepr_Transformation*)instance.ToPointer());
	}

	/// <summary>
	/// Supports cloning, which creates a new instance of a class with the same value as an existing instance.
	/// </summary>
	public override unsafe object Clone() { 
	    // The clone shares the same native instance.
	    return new StepRepr_Transformation(this.NativeInstance, false);
	}
}
}
