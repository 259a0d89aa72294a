namespace Occt
{
/// <summary>
///This class provides the methods to access the entity StepRepr_ValueRepresentationItem
///</summary>
public class StepRepr_ValueRepresentationItem: StepRepr_RepresentationItem {

	/// <summary>
	/// Instantiate managed object using native pointer
	/// </summary>
	public unsafe StepRepr_ValueRepresentationItem(global::StepRepr_ValueRepresentationItem* instance) : base((global::StepRepr_RepresentationItem*) instance) { 
    }

	/// <summary>
	/// Instantiate managed object using indirect initialization using default(InitMode) and return created instance.
	/// </summary>
	public StepRepr_ValueRepresentationItem(NativeHandles.NativeInit.InitMode init) : base(init) { 
	}

	/// <summary>
	/// Returns type descriptor of given class.
	/// </summary>
	public static unsafe Standard_Type type_descriptor {
		get {
			return NativeModule._ToNET(NativeModule.GetTypeDescriptor_StepRepr_ValueRepresentationItem());
		}
	
	}
	/// <summary>
	/// DownCast an object to this type from its base object.
	/// This method does not not really modify the object, since the downcasting knowledge is implanted in the object when it was allocated.
	/// The method is merely a new, statically typed view of the object:
	/// BRepAlgo_AsDes ECheck = BRepAlgo_AsDes.DownCast(new BRepAlgo_AsDes(init))
	/// </summary>
	public static unsafe new StepRepr_ValueRepresentationItem DownCast(global::StepRepr_ValueRepresentationItem* val) {
		// Returns null for a null pointer.
		if(val != null) {
			System.Type instanceType = typeof(global::Occt.StepRepr_ValueRepresentationItem);
			// Subclasses are probed only when registered for this type.
			if(global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(instanceType)) {
				foreach(System.Type cast in global::Occt.Standard_Transient.classTree.subclassMap[instanceType]) {
					object[] args = new object[1];
					args[0] = (new global::System.IntPtr(val));
					// Each subclass's DownCast(IntPtr) is called by name through reflection.
					object result = cast.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, args);
					// A null result means no match.
					if(result == null) {
						continue;
					}
					// First match is returned as this type.
					return (global::Occt.StepRepr_ValueRepresentationItem)result;
				}
			}
			// No subclass matched; wrap as this type.
			return new global::Occt.StepRepr_ValueRepresentationItem(val);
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
	public static unsafe new StepRepr_ValueRepresentationItem DownCast(System.IntPtr val) {
		// Converts the IntPtr for the typed overload.
		return DownCast((global::StepRepr_ValueRepresentationItem*) val.ToPointer());
	}
}
}
