namespace Occt
{
/// <summary>
///This class provides the methods to access the entity StepRepr_ShapeAspectDerivingRelationship
///</summary>
public class StepRepr_ShapeAspectDerivingRelationship: StepRepr_ShapeAspectRelationship {

	/// <summary>
	/// Instantiate managed object using native pointer
	/// </summary>
	public unsafe StepRepr_ShapeAspectDerivingRelationship(global::StepRepr_ShapeAspectDerivingRelationship* instance) : base((global::StepRepr_ShapeAspectRelationship*) instance) { 
    }

	/// <summary>
	/// Instantiate managed object using indirect initialization using default(InitMode) and return created instance.
	/// </summary>
	public StepRepr_ShapeAspectDerivingRelationship(NativeHandles.NativeInit.InitMode init) : base(init) { 
	}

	/// <summary>
	/// Returns type descriptor of given class.
	/// </summary>
	public static unsafe Standard_Type type_descriptor {
		get {
			return NativeModule._ToNET(NativeModule.GetTypeDescriptor_StepRepr_ShapeAspectDerivingRelationship());
		}
	
	}
	/// <summary>
	/// DownCast an object to this type from its base object.
	/// This method does not not really modify the object, since the downcasting knowledge is implanted in the object when it was allocated.
	/// The method is merely a new, statically typed view of the object:
	/// BRepAlgo_AsDes ECheck = BRepAlgo_AsDes.DownCast(new BRepAlgo_AsDes(init))
	/// </summary>
	public static unsafe new StepRepr_ShapeAspectDerivingRelationship DownCast(global::StepRepr_ShapeAspectDerivingRelationship* val) {
		// A null pointer returns null without touching the class tree.
		if(val != null) {
			System.Type instanceType = typeof(global::Occt.StepRepr_ShapeAspectDerivingRelationship);
			// If no subclasses are registered, the loop is skipped and a plain wrapper is made.
			if(global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(instanceType)) {
				foreach(System.Type cast in global::Occt.Standard_Transient.classTree.subclassMap[instanceType]) {
					object[] args = new object[1];
					args[0] = (new global::System.IntPtr(val));
					// Calls the subclass's own DownCast, which recurses down its branch of the
					// class tree.
					object result = cast.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, args);
					// The candidate rejected the pointer, so keep searching.
					if(result == null) {
						continue;
					}
					// The first accepting subclass determines the returned wrapper type.
					return (global::Occt.StepRepr_ShapeAspectDerivingRelationship)result;
				}
			}
			// Falls back to wrapping the pointer as this exact type.
			return new global::Occt.StepRepr_ShapeAspectDerivingRelationship(val);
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
	public static unsafe new StepRepr_ShapeAspectDerivingRelationship DownCast(System.IntPtr val) {
		// Converts the IntPtr so reflection callers share the typed-pointer logic.
		return DownCast((global::StepRepr_ShapeAspectDerivingRelationship*) val.ToPointer());
	}
}
}
