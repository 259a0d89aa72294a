/*
 * Supplies the native release step for intersector wrappers: a non-null pointer goes to
 * Module1.bgcd and then to Module1.bpiv, in that order, and the field is cleared.
 */
using System;
using System.ComponentModel.Design.Serialization;
using System.Security;
using System.Xml.Serialization;


namespace NativeHandles
{
  public abstract partial class FaceIntersectorOwner : FaceIntersectorHandleBase
  {
    protected override unsafe void DeleteInstance()
    {
      global::IntTools_BeanFaceIntersector* pIntToolsBeanFaceIntersector = _NativeInstance;
      // The null guard and the clearing of the field make a repeated call do nothing.
      if ((IntPtr)pIntToolsBeanFaceIntersector != IntPtr.Zero)
      {
        global::IntTools_BeanFaceIntersector* instance = pIntToolsBeanFaceIntersector;
        Module1.bgcd(instance);
        Module1.bpiv((void*)instance);
        _NativeInstance = null;
      }
    }
  }
}
