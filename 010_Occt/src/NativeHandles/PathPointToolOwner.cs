/*
 * Frees an owned IntSurf_PathPointTool by passing a non-null pointer to Module1.bpiv and then
 * clearing the field.
 */
using System;
using System.ComponentModel.Design.Serialization;
using System.Security;
using System.Xml.Serialization;


namespace NativeHandles
{
  public abstract partial class PathPointToolOwner : PathPointToolHandleBase
  {
    protected override unsafe void DeleteInstance()
    {
      global::IntSurf_PathPointTool* intPathPointTool = _NativeInstance;
      // A null pointer skips the native call; clearing the field afterwards makes repeat calls do
      // nothing.
      if ((IntPtr)intPathPointTool != IntPtr.Zero)
      {
        global::IntSurf_PathPointTool* p = intPathPointTool;
        Module1.bpiv((void*)p);
        _NativeInstance = null;
      }
    }
  }
}
