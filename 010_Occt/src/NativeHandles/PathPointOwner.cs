/*
 * Frees an owned IntSurf_PathPoint. A non-null pointer first has the address 72 bytes into the
 * object passed to Module1.azkz, then the object's own address passed to Module1.bpiv.
 */
using System;
using System.ComponentModel.Design.Serialization;
using System.Security;
using System.Xml.Serialization;


namespace NativeHandles
{
  public abstract partial class PathPointOwner : IntSurfPathPointHandleBase
  {
    protected override unsafe void DeleteInstance()
    {
      global::IntSurf_PathPoint* intPathPoint = _NativeInstance;
      // With a null pointer neither native call is made and the field stays null.
      if ((IntPtr)intPathPoint != IntPtr.Zero)
      {
        global::IntSurf_PathPoint* p = intPathPoint;
        Module1.azkz((opencascade.NativeSubObject*)((byte*)p + 72));
        Module1.bpiv((void*)p);
        _NativeInstance = null;
      }
    }
  }
}
