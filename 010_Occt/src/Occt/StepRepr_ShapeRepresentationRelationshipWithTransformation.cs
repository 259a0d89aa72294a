namespace Occt
{
/// <summary>
///This class provides the methods to access the entity StepRepr_ShapeRepresentationRelationshipWithTransformation
///</summary>
public class StepRepr_ShapeRepresentationRelationshipWithTransformation: StepRepr_RepresentationRelationshipWithTransformation {

	/// <summary>
	/// Instantiate managed object using native pointer
	/// </summary>
	public unsafe StepRepr_ShapeRepresentationRelationshipWithTransformation(global::StepRepr_ShapeRepresentationRelationshipWithTransformation* instance) : base((global::StepRepr_RepresentationRelationshipWithTransformation*) instance) { 
    }

	/// <summary>
	/// Instantiate managed object using indirect initialization using default(InitMode) and return created instance.
	/// </summary>
	public StepRepr_ShapeRepresentationRelationshipWithTransformation(NativeHandles.NativeInit.InitMode init) : base(init) { 
	}

	/// <summary>
	/// Returns type descriptor of given class.
	/// </summary>
	public static unsafe Standard_Type type_descriptor {
		get {
			return NativeModule._ToNET(NativeModule.GetTypeDescriptor_StepRepr_ShapeRepresentationRelationshipWithTransformation());
		}
	
	}
	/// <summary>
	/// DownCast an object to this type from its base object.
	/// This method does not not really modify the object, since the downcasting knowledge is implanted in the object when it was allocated.
	/// The method is merely a new, statically typed view of the object:
	/// BRepAlgo_AsDes ECheck = BRepAlgo_AsDes.DownCast(new BRepAlgo_AsDes(init))
	/// </summary>
	public static unsafe new StepRepr_ShapeRepresentationRelationshipWithTransformation DownCast(global::StepRepr_ShapeRepresentationRelationshipWithTransformation* val) {
		// A null pointer returns null.
		if(val != null) {
			System.Type instanceType = typeof(global::Occt.StepRepr_ShapeRepresentationRelationshipWithTransformation);
			// Subclasses are probed only when the class tree lists some for this type.
			if(global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(instanceType)) {
				foreach(System.Type cast in global::Occt.Standard_Transient.classTree.subclassMap[instanceType]) {
					object[] args = new object[1];
					args[0] = (new global::System.IntPtr(val));
					// Each candidate subclass's public static DownCast(IntPtr) is called through
					// reflection.
					object result = cast.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, args);
					// A null result means that subclass does not match; try the next one.
					if(result == null) {
						continue;
					}
					// The first matching subclass wrapper is returned as this type.
					return (global::Occt.StepRepr_ShapeRepresentationRelationshipWithTransformation)result;
				}
			}
			// With no matching subclass, the pointer is wrapped as this exact type.
			return new global::Occt.StepRepr_ShapeRepresentationRelationshipWithTransformation(val);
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
	public static unsafe new StepRepr_ShapeRepresentationRelationshipWithTransformation DownCast(System.IntPtr val) {
		// The IntPtr overload is what reflection calls from base-type DownCast.
		return DownCast((global::StepRepr_ShapeRepresentationRelationshipWithTransformation*) val.ToPointer());
	}
}
}
