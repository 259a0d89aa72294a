namespace Occt
{
/// <summary>
///This class provides the methods to access the entity StepRepr_ValueRange
///</summary>
public class StepRepr_ValueRange: StepRepr_CompoundRepresentationItem {

	/// <summary>
	/// Instantiate managed object using native pointer
	/// </summary>
	public unsafe StepRepr_ValueRange(global::StepRepr_ValueRange* instance) : base((global::StepRepr_CompoundRepresentationItem*) instance) { 
    }

	/// <summary>
	/// Instantiate managed object using indirect initialization using default(InitMode) and return created instance.
	/// </summary>
	public StepRepr_ValueRange(NativeHandles.NativeInit.InitMode init) : base(init) { 
	}

	/// <summary>
	/// Returns type descriptor of given class.
	/// </summary>
	public static unsafe Standard_Type type_descriptor {
		get {
			return NativeModule._ToNET(NativeModule.GetTypeDescriptor_StepRepr_ValueRange());
		}
	
	}
	/// <summary>
	/// DownCast an object to this type from its base object.
	/// This method does not not really modify the object, since the downcasting knowledge is implanted in the object when it was allocated.
	/// The method is merely a new, statically typed view of the object:
	/// BRepAlgo_AsDes ECheck = BRepAlgo_AsDes.DownCast(new BRepAlgo_AsDes(init))
	/// </summary>
	public static unsafe new StepRepr_ValueRange DownCast(global::StepRepr_ValueRange* val) {
		// Null in, null out.
		if(val != null) {
			System.Type instanceType = typeof(global::Occt.StepRepr_ValueRange);
			// The class tree is consulted only if this type has subclasses.
			if(global::Occt.Standard_Transient.classTree.subclassMap.ContainsKey(instanceType)) {
				foreach(System.Type cast in global::Occt.Standard_Transient.classTree.subclassMap[instanceType]) {
					object[] args = new object[1];
					args[0] = (new global::System.IntPtr(val));
					// Reflection invokes each candidate's public static DownCast(IntPtr).
					object result = cast.InvokeMember("DownCast", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.InvokeMethod, null, null, args);
					// Candidate rejected; continue.
					if(result == null) {
						continue;
					}
					// The first accepting subclass provides the returned wrapper.
					return (global::Occt.StepRepr_ValueRange)result;
				}
			}
			// Falls back to this exact type.
			return new global::Occt.StepRepr_ValueRange(val);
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
	public static unsafe new StepRepr_ValueRange DownCast(System.IntPtr val) {
		// IntPtr entry used by reflective downcasts.
		return DownCast((global::StepRepr_ValueRange*) val.ToPointer());
	}
}
}
