namespace Occt
{
/// <summary>
///This class provides the methods to access the entity StepRepr_StructuralResponsePropertyDefinitionRepresentation
///</summary>
public class StepRepr_StructuralResponsePropertyDefinitionRepresentation: StepRepr_PropertyDefinitionRepresentation {

	/// <summary>
	/// Instantiate managed object using native pointer
	/// </summary>
	public unsafe StepRepr_StructuralResponsePropertyDefinitionRepresentation(global::StepRepr_StructuralResponsePropertyDefinitionRepresentation* instance) : base((global::StepRepr_PropertyDefinitionRepresentation*) instance) { 
    }

	/// <summary>
	/// Instantiate managed object using indirect initialization using default(InitMode) and return created instance.
	/// </summary>
	public StepRepr_StructuralResponsePropertyDefinitionRepresentation(NativeHandles.NativeInit.InitMode init) : base(init) { 
	}

	/// <summary>
	/// Returns type descriptor of given class.
	/// </summary>
	public static unsafe Standard_Type type_descriptor {
		get {
			return NativeModule._ToNET(NativeModule.GetTypeDescriptor_StepRepr_StructuralResponsePropertyDefinitionRepresentation());
		}
	
	}
	/// <summary>
	/// DownCast an object to this type from its base object.
	/// This method does not not really modify the object, since the downcasting knowledge is implanted in the object when it was allocated.
	/// The method is merely a new, statically typed view of the object:
	/// BRepAlgo_AsDes ECheck = BRepAlgo_AsDes.DownCast(new BRepAlgo_AsDes(init))
	/// </summary>
	public static unsafe new StepRepr_StructuralResponsePropertyDefinitionRepresentation DownCast(global::StepRepr_StructuralResponsePropertyDefinitionRepresentation* val) {
		// Returns null for a null pointer.
		if(val != null) {
			System.Type instanceType = typeof(global::Occt.StepRepr_StructuralResponsePropertyDefinitionRepresentation);
			// Checks the class tree for subclasses before trying any.
			if(global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(instanceType)) {
				foreach(System.Type cast in global::Occt.Standard_Transient.classTree.subclassMap[instanceType]) {
					object[] args = new object[1];
					args[0] = (new global::System.IntPtr(val));
					// Each subclass is asked through its public static DownCast(IntPtr), so that
					// signature must exist on every registered subclass.
					object result = cast.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, args);
					// Null means this subclass is not the native object's type.
					if(result == null) {
						continue;
					}
					// The first accepting subclass's wrapper is returned.
					return (global::Occt.StepRepr_StructuralResponsePropertyDefinitionRepresentation)result;
				}
			}
			// If none accept, the pointer is wrapped as this type.
			return new global::Occt.StepRepr_StructuralResponsePropertyDefinitionRepresentation(val);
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
	public static unsafe new StepRepr_StructuralResponsePropertyDefinitionRepresentation DownCast(System.IntPtr val) {
		// Shares the typed-pointer logic with IntPtr callers.
		return DownCast((global::StepRepr_StructuralResponsePropertyDefinitionRepresentation*) val.ToPointer());
	}
}
}
