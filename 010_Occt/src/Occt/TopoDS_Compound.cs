/*
 * Wraps a native TopoDS_Compound pointer and derives from TopoDS_Shape, so it can be passed
 * wherever a shape wrapper is taken, as in BRepFeat_SplitShape.Add.
 */
namespace Occt
{
  using System;
  using System.Runtime.InteropServices;
  
  public unsafe partial class TopoDS_Compound : global::Occt.TopoDS_Shape
  {
    public new static global::TopoDS_Compound* To(IntPtr instancePtr)
    {
      if (instancePtr == IntPtr.Zero)
      {
        return null;
      }
      else
      {
        return (global::TopoDS_Compound*)instancePtr.ToPointer();
      }
    }
    
    /// <summary>
    /// A zero address yields null; any other address becomes a new wrapper with the given
    /// deleteOnFinalize value.
    /// </summary>
    public new static TopoDS_Compound Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
      TopoDS_Compound currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new TopoDS_Compound((global::TopoDS_Compound*)instance.ToPointer(), deleteOnFinalize);
      }
      return currentInstance;
    }
    
    public new static TopoDS_Compound Cast(IntPtr instance)
    {
      TopoDS_Compound currentInstance;
      if (instance == IntPtr.Zero)
      {
        currentInstance = null;
      }
      else
      {
        currentInstance = new TopoDS_Compound((global::TopoDS_Compound*)instance.ToPointer());
      }
      return currentInstance;
    }
    
    /// <summary>
    /// Makes a new wrapper around the same native pointer, passing false, instead of allocating
    /// another compound.
    /// </summary>
    public override object Clone()
    {
      return new TopoDS_Compound(this.NativeInstance, false);
    }
  }
}
