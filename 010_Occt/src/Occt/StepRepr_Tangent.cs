namespace Occt
{
/// <summary>
///This class provides the methods to access the entity StepRepr_Tangent
///</summary>
public class StepRepr_Tangent: StepRepr_DerivedShapeAspect {

	/// <summary>
	/// Instantiate managed object using native pointer
	/// </summary>
	public unsafe StepRepr_Tangent(global::StepRepr_Tangent* instance) : base((global::StepRepr_DerivedShapeAspect*) instance) { 
    }

	/// <summary>
	/// Instantiate managed object using indirect initialization using default(InitMode) and return created instance.
	/// </summary>
	public StepRepr_Tangent(NativeHandles.NativeInit.InitMode init) : base(init) { 
	}

	/// <summary>
	/// Returns type descriptor of given class.
	/// </summary>
	public static unsafe Standard_Type type_descriptor {
		get {
			return NativeModule._ToNET(NativeModule.GetTypeDescriptor_StepRepr_Tangent());
		}
	
	}
	/// <summary>
	/// DownCast an object to this type from its base object.
	/// This method does not not really modify the object, since the downcasting knowledge is implanted in the object when it was allocated.
	/// The method is merely a new, statically typed view of the object:
	/// BRepAlgo_AsDes ECheck = BRepAlgo_AsDes.DownCast(new BRepAlgo_AsDes(init))
	/// </summary>
	public static unsafe new StepRepr_Tangent DownCast(global::StepRepr_Tangent* val) {
		// Returns null for a null pointer.
		if(val != null) {
			System.Type instanceType = typeof(global::Occt.StepRepr_Tangent);
			// Subclass probing runs only when subclasses are registered for this type.
			if(global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(instanceType)) {
				foreach(System.Type cast in global::Occt.Standard_Transient.classTree.subclassMap[instanceType]) {
					object[] args = new object[1];
					args[0] = (new global::System.IntPtr(val));
					// Each subclass's DownCast is invoked reflectively with the pointer as IntPtr.
					object result = cast.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, args);
					// Null from a candidate means no match.
					if(result == null) {
						continue;
					}
					// Returns the first matching subclass wrapper.
					return (global::Occt.StepRepr_Tangent)result;
				}
			}
			// No match, so wrap as this type.
			return new global::Occt.StepRepr_Tangent(val);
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
	public static unsafe new StepRepr_Tangent DownCast(System.IntPtr val) {
		// Used by reflection from base-class DownCast.
		return DownCast((global::StepRepr_Tangent*) val.ToPointer());
	}
}
}
