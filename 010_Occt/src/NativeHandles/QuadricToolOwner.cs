/*
 * Frees an owned IntSurf_QuadricTool by handing a non-null pointer to Module1.bpiv and then
 * nulling the field.
 */
using System;
using System.ComponentModel.Design.Serialization;
using System.Security;
using System.Xml.Serialization;


namespace NativeHandles
{
  public abstract partial class QuadricToolOwner : QuadricToolHandleBase
  {
    protected override unsafe void DeleteInstance()
    {
      global::IntSurf_QuadricTool* instance = _NativeInstance;
      // The null check keeps the native call from getting a null pointer; clearing the field makes
      // repeat calls do nothing.
      if ((IntPtr)instance != IntPtr.Zero)
      {
        global::IntSurf_QuadricTool* p = instance;
        Module1.bpiv((void*)p);
        _NativeInstance = null;
      }
    }
  }
}
