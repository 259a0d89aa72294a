namespace Occt
{
/// <summary>
///This class provides the methods to access the entity StepRepr_ReprItemAndPlaneAngleMeasureWithUnit
///</summary>
public class StepRepr_ReprItemAndPlaneAngleMeasureWithUnit: StepRepr_ReprItemAndMeasureWithUnit {

	/// <summary>
	/// Instantiate managed object using native pointer
	/// </summary>
	public unsafe StepRepr_ReprItemAndPlaneAngleMeasureWithUnit(global::StepRepr_ReprItemAndPlaneAngleMeasureWithUnit* instance) : base((global::StepRepr_ReprItemAndMeasureWithUnit*) instance) { 
    }

	/// <summary>
	/// Instantiate managed object using indirect initialization using default(InitMode) and return created instance.
	/// </summary>
	public StepRepr_ReprItemAndPlaneAngleMeasureWithUnit(NativeHandles.NativeInit.InitMode init) : base(init) { 
	}

	/// <summary>
	/// Returns type descriptor of given class.
	/// </summary>
	public static unsafe Standard_Type type_descriptor {
		get {
			return NativeModule._ToNET(NativeModule.GetTypeDescriptor_StepRepr_ReprItemAndPlaneAngleMeasureWithUnit());
		}
	
	}
	/// <summary>
	/// DownCast an object to this type from its base object.
	/// This method does not not really modify the object, since the downcasting knowledge is implanted in the object when it was allocated.
	/// The method is merely a new, statically typed view of the object:
	/// BRepAlgo_AsDes ECheck = BRepAlgo_AsDes.DownCast(new BRepAlgo_AsDes(init))
	/// </summary>
	public static unsafe new StepRepr_ReprItemAndPlaneAngleMeasureWithUnit DownCast(global::StepRepr_ReprItemAndPlaneAngleMeasureWithUnit* val) {
		// A null native pointer yields null rather than a wrapper around nothing.
		if(val != null) {
			System.Type instanceType = typeof(global::Occt.StepRepr_ReprItemAndPlaneAngleMeasureWithUnit);
			// Only types with registered subclasses are probed; otherwise this class is already
			// the most specific wrapper.
			if(global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(instanceType)) {
				foreach(System.Type cast in global::Occt.Standard_Transient.classTree.subclassMap[instanceType]) {
					object[] args = new object[1];
					args[0] = (new global::System.IntPtr(val));
					// Each registered subclass's static DownCast(IntPtr) is called by reflection,
					// so every subclass must expose that public static overload.
					object result = cast.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, args);
					// A null result means the native object is not of that subclass, so the next
					// candidate is tried.
					if(result == null) {
						continue;
					}
					// The first subclass that accepts the pointer wins, so registration order
					// decides between sibling matches.
					return (global::Occt.StepRepr_ReprItemAndPlaneAngleMeasureWithUnit)result;
				}
			}
			// No subclass matched, so the pointer is wrapped as exactly this type.
			return new global::Occt.StepRepr_ReprItemAndPlaneAngleMeasureWithUnit(val);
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
	public static unsafe new StepRepr_ReprItemAndPlaneAngleMeasureWithUnit DownCast(System.IntPtr val) {
		// The IntPtr overload is the entry point used by reflection from base-class DownCast
		// calls.
		return DownCast((global::StepRepr_ReprItemAndPlaneAngleMeasureWithUnit*) val.ToPointer());
	}
}
}
