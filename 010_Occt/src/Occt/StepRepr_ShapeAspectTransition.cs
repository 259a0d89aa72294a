namespace Occt
{
/// <summary>
///This class provides the methods to access the entity StepRepr_ShapeAspectTransition
///</summary>
public class StepRepr_ShapeAspectTransition: StepRepr_ShapeAspectRelationship {

	/// <summary>
	/// Instantiate managed object using native pointer
	/// </summary>
	public unsafe StepRepr_ShapeAspectTransition(global::StepRepr_ShapeAspectTransition* instance) : base((global::StepRepr_ShapeAspectRelationship*) instance) { 
    }

	/// <summary>
	/// Instantiate managed object using indirect initialization using default(InitMode) and return created instance.
	/// </summary>
	public StepRepr_ShapeAspectTransition(NativeHandles.NativeInit.InitMode init) : base(init) { 
	}

	/// <summary>
	/// Returns type descriptor of given class.
	/// </summary>
	public static unsafe Standard_Type type_descriptor {
		get {
			return NativeModule._ToNET(NativeModule.GetTypeDescriptor_StepRepr_ShapeAspectTransition());
		}
	
	}
	/// <summary>
	/// DownCast an object to this type from its base object.
	/// This method does not not really modify the object, since the downcasting knowledge is implanted in the object when it was allocated.
	/// The method is merely a new, statically typed view of the object:
	/// BRepAlgo_AsDes ECheck = BRepAlgo_AsDes.DownCast(new BRepAlgo_AsDes(init))
	/// </summary>
	public static unsafe new StepRepr_ShapeAspectTransition DownCast(global::StepRepr_ShapeAspectTransition* val) {
		// Returns null for a null native pointer.
		if(val != null) {
			System.Type instanceType = typeof(global::Occt.StepRepr_ShapeAspectTransition);
			// The subclass map is consulted only when this type has known subclasses.
			if(global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(instanceType)) {
				foreach(System.Type cast in global::Occt.Standard_Transient.classTree.subclassMap[instanceType]) {
					object[] args = new object[1];
					args[0] = (new global::System.IntPtr(val));
					// Each candidate's DownCast(IntPtr) is invoked reflectively and may itself
					// probe deeper subclasses.
					object result = cast.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, args);
					// Null signals no match for this candidate.
					if(result == null) {
						continue;
					}
					// The first match is returned, so the most derived wrapper found on that
					// branch is used.
					return (global::Occt.StepRepr_ShapeAspectTransition)result;
				}
			}
			// No subclass claimed the pointer; wrap it as this type.
			return new global::Occt.StepRepr_ShapeAspectTransition(val);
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
	public static unsafe new StepRepr_ShapeAspectTransition DownCast(System.IntPtr val) {
		// IntPtr entry used by reflection from base-class DownCast.
		return DownCast((global::StepRepr_ShapeAspectTransition*) val.ToPointer());
	}
}
}
