namespace Occt
{
/// <summary>
///This class provides the methods to access the entity StepRepr_StructuralResponseProperty
///</summary>
public class StepRepr_StructuralResponseProperty: StepRepr_PropertyDefinition {

	/// <summary>
	/// Instantiate managed object using native pointer
	/// </summary>
	public unsafe StepRepr_StructuralResponseProperty(global::StepRepr_StructuralResponseProperty* instance) : base((global::StepRepr_PropertyDefinition*) instance) { 
    }

	/// <summary>
	/// Instantiate managed object using indirect initialization using default(InitMode) and return created instance.
	/// </summary>
	public StepRepr_StructuralResponseProperty(NativeHandles.NativeInit.InitMode init) : base(init) { 
	}

	/// <summary>
	/// Returns type descriptor of given class.
	/// </summary>
	public static unsafe Standard_Type type_descriptor {
		get {
			return NativeModule._ToNET(NativeModule.GetTypeDescriptor_StepRepr_StructuralResponseProperty());
		}
	
	}
	/// <summary>
	/// DownCast an object to this type from its base object.
	/// This method does not not really modify the object, since the downcasting knowledge is implanted in the object when it was allocated.
	/// The method is merely a new, statically typed view of the object:
	/// BRepAlgo_AsDes ECheck = BRepAlgo_AsDes.DownCast(new BRepAlgo_AsDes(init))
	/// </summary>
	public static unsafe new StepRepr_StructuralResponseProperty DownCast(global::StepRepr_StructuralResponseProperty* val) {
		// A null pointer yields null.
		if(val != null) {
			System.Type instanceType = typeof(global::Occt.StepRepr_StructuralResponseProperty);
			// Probing is limited to subclasses recorded for this type.
			if(global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(instanceType)) {
				foreach(System.Type cast in global::Occt.Standard_Transient.classTree.subclassMap[instanceType]) {
					object[] args = new object[1];
					args[0] = (new global::System.IntPtr(val));
					// Reflection calls each subclass's static DownCast, which can recurse further
					// down.
					object result = cast.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, args);
					// A null reply rejects the candidate.
					if(result == null) {
						continue;
					}
					// The first match determines the concrete wrapper returned.
					return (global::Occt.StepRepr_StructuralResponseProperty)result;
				}
			}
			// Falls back to a wrapper of this exact type.
			return new global::Occt.StepRepr_StructuralResponseProperty(val);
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
	public static unsafe new StepRepr_StructuralResponseProperty DownCast(System.IntPtr val) {
		// Entry point for reflection-driven downcasts from base classes.
		return DownCast((global::StepRepr_StructuralResponseProperty*) val.ToPointer());
	}
}
}
