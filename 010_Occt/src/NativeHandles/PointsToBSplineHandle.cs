/*
 * Deletes the wrapped native points-to-B-spline object, then clears the pointer so a repeat call
 * returns early.
 */
using System.Xml.Serialization;

namespace NativeHandles
{
public unsafe abstract partial class PointsToBSplineHandle : PointsToBSplineBase
{ 

  protected override unsafe void DeleteInstance()
  {
  Geom2dAPI_PointsToBSpline* temp = _NativeInstance;
  if (temp == null) return;
  var NativePtr = temp;
  // The curve handle at offset four is handed off before the enclosing object.
  Module1.aokm((opencascade.NativeGeom2dBSplineCurveHandle*)((byte*)NativePtr + 4));
  Module1.bpiv(NativePtr);
  _NativeInstance=null;
  }
}
}
