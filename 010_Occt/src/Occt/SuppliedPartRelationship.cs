namespace Occt
{
/// <summary>
///This class provides the methods to access the entity SuppliedPartRelationship
///</summary>
public class SuppliedPartRelationship: StepBasic_ProductDefinitionRelationship {

	/// <summary>
	/// Instantiate managed object using native pointer
	/// </summary>
	public unsafe SuppliedPartRelationship(global::StepRepr_SuppliedPartRelationship* instance) : base((global::StepBasic_ProductDefinitionRelationship*) instance) { 
    }

	/// <summary>
	/// Instantiate managed object using indirect initialization using default(InitMode) and return created instance.
	/// </summary>
	public SuppliedPartRelationship(NativeHandles.NativeInit.InitMode init) : base(init) { 
	}

	/// <summary>
	/// Returns type descriptor of given class.
	/// </summary>
	public static unsafe Standard_Type type_descriptor {
		get {
			return NativeModule._ToNET(NativeModule.GetTypeDescriptor_StepRepr_SuppliedPartRelationship());
		}
	
	}
	/// <summary>
	/// DownCast an object to this type from its base object.
	/// This method does not not really modify the object, since the downcasting knowledge is implanted in the object when it was allocated.
	/// The method is merely a new, statically typed view of the object:
	/// BRepAlgo_AsDes ECheck = BRepAlgo_AsDes.DownCast(new BRepAlgo_AsDes(init))
	/// </summary>
	public static unsafe new SuppliedPartRelationship DownCast(global::StepRepr_SuppliedPartRelationship* val) {
		// A null pointer yields null.
		if(val != null) {
			// The lookup key is the managed wrapper type, whose name differs from the native type
			// it wraps.
			System.Type instanceType = typeof(global::Occt.SuppliedPartRelationship);
			if(global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(instanceType)) {
				foreach(System.Type cast in global::Occt.Standard_Transient.classTree.subclassMap[instanceType]) {
					object[] args = new object[1];
					args[0] = (new global::System.IntPtr(val));
					// Candidate subclasses are tried via their static DownCast(IntPtr).
					object result = cast.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, args);
					// Keep searching after a null result.
					if(result == null) {
						continue;
					}
					// The first match wins.
					return (global::Occt.SuppliedPartRelationship)result;
				}
			}
			// Otherwise wrap as this type.
			return new global::Occt.SuppliedPartRelationship(val);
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
	public static unsafe new SuppliedPartRelationship DownCast(System.IntPtr val) {
		// Converts IntPtr to the native pointer for the typed overload.
		return DownCast((global::StepRepr_SuppliedPartRelationship*) val.ToPointer());
	}
}
}
