namespace Occt {
using System; // IntPtr
using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using Occt;

/// <summary>
/// The class represents closed interval of reals
/// </summary>
public partial class IntTools_Range : NativeHandles.RangeNativeWrapper {
  /// Helper method to cast the pointer <paramref name="instancePtr"/> to native type
  /// Returns: the default value if <paramref name="instancePtr"/> equals the default value of IntPtr,
  /// else <paramref name="instancePtr"/> cast to type IntTools_Range
  public static unsafe global::IntTools_Range* To(System.IntPtr instancePtr) {
    // A zero pointer maps to a null native range pointer.
    if(instancePtr == System.IntPtr.Zero) {
      return default(global::IntTools_Range*);
    }
    return (global::IntTools_Range*) instancePtr.ToPointer();
  }

  /// Constructor to create an owned copy of an unmanaged instance.
  /// A hard copy of instance will be made, so the ownership won't be transferred.
  /// If <paramref name="deleteOnFinalize"/> is true, the previously constructed native
  /// unmanaged instance will be deleted upon object finalization.
  /// <returns>null if <paramref name="instance"/> is <see cref="System.IntPtr.Zero"/>, 
  /// otherwise a new instance of <see cref="Occt.IntTools_Range">Occt.IntTools_Range</see> which points to
  /// the same native instance as <paramref name="instance"/></returns>
  public static unsafe IntTools_Range Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize) {
    // IntPtr.Zero yields null; otherwise the wrapper takes the given pointer, and deleteOnFinalize
    // decides whether the wrapper frees it.
    return (instance == System.IntPtr.Zero) ? null : new IntTools_Range((global::IntTools_Range*)instance.ToPointer(), deleteOnFinalize);
  }

  /// Constructor to create an std::reference copy of an unmanaged instance.
  /// A reference copy of instance will be made, so the ownership won't be transferred
  /// and the instance will not be deleted.
  /// <returns>null if <paramref name="instance"/> is <see cref="System.IntPtr.Zero"/>, 
  /// otherwise a new instance of <see cref="Occt.IntTools_Range">Occt.IntTools_Range</see> which points to
  /// the same native instance as <paramref name="instance"/></returns>
  public static unsafe IntTools_Range Cast(IntPtr instance) {
    // This overload passes false for delete-on-finalize, so the wrapper does not
    // free the native range.
    return (instance == System.IntPtr.Zero) ? null : new IntTools_Range((global::IntTools_Range*)instance.ToPointer(), false);
  }

  /// Rule of three: clone constructor.
  /// Will invoke the default native copy constructor.
  public override unsafe object Clone() {
    // The new wrapper wraps the current native pointer.
    return new IntTools_Range(NativeInstance, false);
  }
} // IntTools_Range
} // namespace Occt
