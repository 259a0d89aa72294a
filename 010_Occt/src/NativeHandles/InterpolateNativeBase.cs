/*
 * Deletes the wrapped native interpolation object by passing its pointer to two native routines in
 * turn.
 */
using System.Xml.Serialization;

namespace NativeHandles
{
public unsafe abstract partial class InterpolateNativeBase : Geom2dInterpolateHandleBase
{ 

  protected override unsafe void DeleteInstance()
  {
  Geom2dAPI_Interpolate* temp = _NativeInstance;
  if (temp == null) return;
  var NativePtr = temp;
  Module1.bbua(NativePtr);
  Module1.bpiv(NativePtr);
  // Clearing makes any repeat call return early.
  _NativeInstance=null;
  }
}
}
