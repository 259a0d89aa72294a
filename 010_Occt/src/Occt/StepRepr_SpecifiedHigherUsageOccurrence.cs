namespace Occt
{
/// <summary>
///This class provides the methods to access the entity StepRepr_SpecifiedHigherUsageOccurrence
///</summary>
public class StepRepr_SpecifiedHigherUsageOccurrence: StepRepr_AssemblyComponentUsage {

	/// <summary>
	/// Instantiate managed object using native pointer
	/// </summary>
	public unsafe StepRepr_SpecifiedHigherUsageOccurrence(global::StepRepr_SpecifiedHigherUsageOccurrence* instance) : base((global::StepRepr_AssemblyComponentUsage*) instance) { 
    }

	/// <summary>
	/// Instantiate managed object using indirect initialization using default(InitMode) and return created instance.
	/// </summary>
	public StepRepr_SpecifiedHigherUsageOccurrence(NativeHandles.NativeInit.InitMode init) : base(init) { 
	}

	/// <summary>
	/// Returns type descriptor of given class.
	/// </summary>
	public static unsafe Standard_Type type_descriptor {
		get {
			return NativeModule._ToNET(NativeModule.GetTypeDescriptor_StepRepr_SpecifiedHigherUsageOccurrence());
		}
	
	}
	/// <summary>
	/// DownCast an object to this type from its base object.
	/// This method does not not really modify the object, since the downcasting knowledge is implanted in the object when it was allocated.
	/// The method is merely a new, statically typed view of the object:
	/// BRepAlgo_AsDes ECheck = BRepAlgo_AsDes.DownCast(new BRepAlgo_AsDes(init))
	/// </summary>
	public static unsafe new StepRepr_SpecifiedHigherUsageOccurrence DownCast(global::StepRepr_SpecifiedHigherUsageOccurrence* val) {
		// Null in, null out.
		if(val != null) {
			System.Type instanceType = typeof(global::Occt.StepRepr_SpecifiedHigherUsageOccurrence);
			// Without registered subclasses, the search is skipped.
			if(global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(instanceType)) {
				foreach(System.Type cast in global::Occt.Standard_Transient.classTree.subclassMap[instanceType]) {
					object[] args = new object[1];
					args[0] = (new global::System.IntPtr(val));
					// The pointer is passed as IntPtr to each subclass's DownCast, found by name
					// through reflection.
					object result = cast.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, args);
					// Skip candidates that reject the pointer.
					if(result == null) {
						continue;
					}
					// Returns the first accepted, most specific wrapper.
					return (global::Occt.StepRepr_SpecifiedHigherUsageOccurrence)result;
				}
			}
			// Default: wrap as this type when nothing more specific matches.
			return new global::Occt.StepRepr_SpecifiedHigherUsageOccurrence(val);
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
	public static unsafe new StepRepr_SpecifiedHigherUsageOccurrence DownCast(System.IntPtr val) {
		// Typed conversion for callers that hold only an IntPtr.
		return DownCast((global::StepRepr_SpecifiedHigherUsageOccurrence*) val.ToPointer());
	}
}
}
