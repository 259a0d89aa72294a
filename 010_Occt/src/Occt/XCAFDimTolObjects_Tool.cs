/*
 * Wraps a native tool that gathers dimension and tolerance objects and returns them to .NET
 * callers through out parameters. Each query first creates new, empty container wrappers for its
 * out parameters. It then passes their native pointers, together with NativeInstance, to a Module1
 * function that fills them in place. The GetRef queries also take a shape, convert it to a native
 * pointer with Module1._ToCPP, and return the native call's bool. After each call, GC.KeepAlive
 * stops the tool wrapper from being finalized while the native side is still using its pointer.
 */
namespace Occt
{
  public unsafe partial class XCAFDimTolObjects_Tool : NativeHandles.DimTolObjectsToolOwningHandle
  {
    /// <summary>
    /// Converts a raw address into a typed tool pointer; IntPtr.Zero becomes null.
    /// </summary>
    public new static unsafe global::XCAFDimTolObjects_Tool* To(global::System.IntPtr instancePtr){
      return instancePtr == global::System.IntPtr.Zero ? null : (global::XCAFDimTolObjects_Tool*)instancePtr.ToPointer();
      
    }
    /// <summary>
    /// Returns null for a zero address. Otherwise it wraps the address, and deleteOnFinalize
    /// controls whether the native tool is deleted when the wrapper is finalized.
    /// </summary>
    new public static unsafe XCAFDimTolObjects_Tool Cast(global::System.IntPtr instance,bool deleteOnFinalize){
      if (instance == global::System.IntPtr.Zero){
        return (XCAFDimTolObjects_Tool)null;
      }
      return new XCAFDimTolObjects_Tool((global::XCAFDimTolObjects_Tool *)instance.ToPointer(),deleteOnFinalize);
    }
    /// <summary>
    /// Uses the same null rule, leaving ownership to the constructor's default.
    /// </summary>
    new public static unsafe XCAFDimTolObjects_Tool Cast(global::System.IntPtr instance){
      if (instance == global::System.IntPtr.Zero){
        return (XCAFDimTolObjects_Tool)null;
      }
      return new XCAFDimTolObjects_Tool((global::XCAFDimTolObjects_Tool *)instance.ToPointer());
    }
    
    
    /// <summary>
    /// Returns a second wrapper over the same native tool with deleteOnFinalize set to false, so
    /// the clone never deletes it.
    /// </summary>
    public override unsafe object Clone(){
      return new XCAFDimTolObjects_Tool(this.NativeInstance,false);
    }

    public unsafe void GetDimensions(out global::Occt.XCAFDimTolObjects_DimensionObjectSequence theDimensionObjectSequence){
      // Because the parameter is out, any sequence the caller held in that variable is replaced
      // rather than added to, and results land only in this new sequence.
      theDimensionObjectSequence = new global::Occt.XCAFDimTolObjects_DimensionObjectSequence();
      global::XCAFDimTolObjects_Tool* __nativeThis__ = this.NativeInstance;
      global::Occt.XCAFDimTolObjects_DimensionObjectSequence __dereferenced_theDimensionObjectSequence__ = theDimensionObjectSequence;
      if (object.ReferenceEquals(__dereferenced_theDimensionObjectSequence__,null)){
        throw new global::System.NullReferenceException();
      }
      // The native call fills the sequence in place through its native pointer; the .NET wrapper
      // object stays the same.
      Module1.GetDimensions((__nativeThis__),(__dereferenced_theDimensionObjectSequence__.NativeInstance));
      global::System.GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Returns the native result unchanged. The caller receives the out sequence, filled with
    /// whatever the native call wrote, even when the result is false.
    /// </summary>
    public unsafe bool GetRefDimensions(global::Occt.TopoDS_Shape theShape,out global::Occt.XCAFDimTolObjects_DimensionObjectSequence theDimensions){
      theDimensions = new global::Occt.XCAFDimTolObjects_DimensionObjectSequence();
      bool __result0;
      // The shape is converted to its native pointer before the native call, which receives it as
      // a plain pointer.
      global::TopoDS_Shape* __local_theShape = Module1._ToCPP(theShape);
      global::XCAFDimTolObjects_Tool* __nativeThis__ = this.NativeInstance;
      global::Occt.XCAFDimTolObjects_DimensionObjectSequence __dereferenced_theDimensions__ = theDimensions;
      if (object.ReferenceEquals(__dereferenced_theDimensions__,null)){
        throw new global::System.NullReferenceException();
      }
      __result0 = Module1.GetRefDimensions((__nativeThis__),__local_theShape,(__dereferenced_theDimensions__.NativeInstance));
      global::System.GC.KeepAlive(this);
      return __result0;
    }
    
    /// <summary>
    /// All three outputs are created new on every call, and a single native call fills all of them.
    /// </summary>
    public unsafe void GetGeomTolerances(out global::Occt.XCAFDimTolObjects_GeomToleranceObjectSequence theGeomToleranceObjectSequence,out global::Occt.XCAFDimTolObjects_DatumObjectSequence theDatumObjectSequence,out global::Occt.XCAFDimTolObjects_DataMapOfToleranceDatum theMap){
      theGeomToleranceObjectSequence = new global::Occt.XCAFDimTolObjects_GeomToleranceObjectSequence();
      theDatumObjectSequence = new global::Occt.XCAFDimTolObjects_DatumObjectSequence();
      theMap = new global::Occt.XCAFDimTolObjects_DataMapOfToleranceDatum();
      global::XCAFDimTolObjects_Tool* __nativeThis__ = this.NativeInstance;
      global::Occt.XCAFDimTolObjects_GeomToleranceObjectSequence __dereferenced_theGeomToleranceObjectSequence__ = theGeomToleranceObjectSequence;
      if (object.ReferenceEquals(__dereferenced_theGeomToleranceObjectSequence__,null)){
        throw new global::System.NullReferenceException();
      }
      global::Occt.XCAFDimTolObjects_DatumObjectSequence __dereferenced_theDatumObjectSequence__ = theDatumObjectSequence;
      if (object.ReferenceEquals(__dereferenced_theDatumObjectSequence__,null)){
        throw new global::System.NullReferenceException();
      }
      global::Occt.XCAFDimTolObjects_DataMapOfToleranceDatum __dereferenced_theMap__ = theMap;
      if (object.ReferenceEquals(__dereferenced_theMap__,null)){
        throw new global::System.NullReferenceException();
      }
      // Argument order matters here: the tolerance sequence, then the datum sequence, then the
      // map, to match the parameter order of Module1.GetGeomTolerances.
      Module1.GetGeomTolerances((__nativeThis__),(__dereferenced_theGeomToleranceObjectSequence__.NativeInstance),(__dereferenced_theDatumObjectSequence__.NativeInstance),(__dereferenced_theMap__.NativeInstance));
      global::System.GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Works like GetGeomTolerances but also takes theShape as input. The native bool is passed
    /// straight back, and the three containers are returned whatever its value.
    /// </summary>
    public unsafe bool GetRefGeomTolerances(global::Occt.TopoDS_Shape theShape,out global::Occt.XCAFDimTolObjects_GeomToleranceObjectSequence theGeomToleranceObjectSequence,out global::Occt.XCAFDimTolObjects_DatumObjectSequence theDatumObjectSequence,out global::Occt.XCAFDimTolObjects_DataMapOfToleranceDatum theMap){
      theGeomToleranceObjectSequence = new global::Occt.XCAFDimTolObjects_GeomToleranceObjectSequence();
      theDatumObjectSequence = new global::Occt.XCAFDimTolObjects_DatumObjectSequence();
      theMap = new global::Occt.XCAFDimTolObjects_DataMapOfToleranceDatum();
      bool __result0;
      global::TopoDS_Shape* __local_theShape = Module1._ToCPP(theShape);
      global::XCAFDimTolObjects_Tool* __nativeThis__ = this.NativeInstance;
      global::Occt.XCAFDimTolObjects_GeomToleranceObjectSequence __dereferenced_theGeomToleranceObjectSequence__ = theGeomToleranceObjectSequence;
      if (object.ReferenceEquals(__dereferenced_theGeomToleranceObjectSequence__,null)){
        throw new global::System.NullReferenceException();
      }
      global::Occt.XCAFDimTolObjects_DatumObjectSequence __dereferenced_theDatumObjectSequence__ = theDatumObjectSequence;
      if (object.ReferenceEquals(__dereferenced_theDatumObjectSequence__,null)){
        throw new global::System.NullReferenceException();
      }
      global::Occt.XCAFDimTolObjects_DataMapOfToleranceDatum __dereferenced_theMap__ = theMap;
      if (object.ReferenceEquals(__dereferenced_theMap__,null)){
        throw new global::System.NullReferenceException();
      }
      // The shape pointer goes second, between the tool pointer and the output containers.
      __result0 = Module1.GetRefGeomTolerances((__nativeThis__),__local_theShape,(__dereferenced_theGeomToleranceObjectSequence__.NativeInstance),(__dereferenced_theDatumObjectSequence__.NativeInstance),(__dereferenced_theMap__.NativeInstance));
      global::System.GC.KeepAlive(this);
      return __result0;
    }
    
  }
}
