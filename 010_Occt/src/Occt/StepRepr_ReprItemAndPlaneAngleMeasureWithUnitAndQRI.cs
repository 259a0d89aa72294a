namespace Occt
{
/// <summary>
///This class provides the methods to access the entity StepRepr_ReprItemAndPlaneAngleMeasureWithUnitAndQRI
///</summary>
public class StepRepr_ReprItemAndPlaneAngleMeasureWithUnitAndQRI: StepRepr_ReprItemAndMeasureWithUnitAndQRI {

	/// <summary>
	/// Instantiate managed object using native pointer
	/// </summary>
	public unsafe StepRepr_ReprItemAndPlaneAngleMeasureWithUnitAndQRI(global::StepRepr_ReprItemAndPlaneAngleMeasureWithUnitAndQRI* instance) : base((global::StepRepr_ReprItemAndMeasureWithUnitAndQRI*) instance) { 
    }

	/// <summary>
	/// Instantiate managed object using indirect initialization using default(InitMode) and return created instance.
	/// </summary>
	public StepRepr_ReprItemAndPlaneAngleMeasureWithUnitAndQRI(NativeHandles.NativeInit.InitMode init) : base(init) { 
	}

	/// <summary>
	/// Returns type descriptor of given class.
	/// </summary>
	public static unsafe Standard_Type type_descriptor {
		get {
			return NativeModule._ToNET(NativeModule.GetTypeDescriptor_StepRepr_ReprItemAndPlaneAngleMeasureWithUnitAndQRI());
		}
	
	}
	/// <summary>
	/// DownCast an object to this type from its base object.
	/// This method does not not really modify the object, since the downcasting knowledge is implanted in the object when it was allocated.
	/// The method is merely a new, statically typed view of the object:
	/// BRepAlgo_AsDes ECheck = BRepAlgo_AsDes.DownCast(new BRepAlgo_AsDes(init))
	/// </summary>
	public static unsafe new StepRepr_ReprItemAndPlaneAngleMeasureWithUnitAndQRI DownCast(global::StepRepr_ReprItemAndPlaneAngleMeasureWithUnitAndQRI* val) {
		// Null input short-circuits to a null result.
		if(val != null) {
			System.Type instanceType = typeof(global::Occt.StepRepr_ReprItemAndPlaneAngleMeasureWithUnitAndQRI);
			// Subclass probing happens only when this type has entries in the class tree.
			if(global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(instanceType)) {
				foreach(System.Type cast in global::Occt.Standard_Transient.classTree.subclassMap[instanceType]) {
					object[] args = new object[1];
					args[0] = (new global::System.IntPtr(val));
					// Reflection binds to the public static DownCast of the candidate subclass,
					// passing the pointer boxed as IntPtr.
					object result = cast.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, args);
					// A null reply means this candidate does not match the native object's type.
					if(result == null) {
						continue;
					}
					// The subclass wrapper is returned as this type, giving the caller the most
					// specific view.
					return (global::Occt.StepRepr_ReprItemAndPlaneAngleMeasureWithUnitAndQRI)result;
				}
			}
			// Without a matching subclass, the wrapper is created for this type itself.
			return new global::Occt.StepRepr_ReprItemAndPlaneAngleMeasureWithUnitAndQRI(val);
		}
		else {
			return null;
		}
	}
	/// <summary>
	/// DownCast an object to this type from its base object.
	/// This method does not not really modify the object, since the downcasting knowledge is implanted in the object when it was allocated.
	/// The method is merely a new, statically typed view of the object:
	/// BRepAlgo_AsDes ECheck = BRepAlgo_AsDes.DownCast(new BRepAlgo_AsDes(init))
	/// </summary>
	public static unsafe new StepRepr_ReprItemAndPlaneAngleMeasureWithUnitAndQRI DownCast(System.IntPtr val) {
		// Reflection-based downcasting from base classes reaches this overload.
		return DownCast((global::StepRepr_ReprItemAndPlaneAngleMeasureWithUnitAndQRI*) val.ToPointer());
	}
}
}
