/*
 * Supplies the native release step that the base class's Dispose, SetInstance and
 * NativeInstancePtr paths call for CPnts_AbscissaPoint wrappers.
 */
using System;
using System.Xml.Serialization;
using Occt;
namespace NativeHandles
{
    public unsafe abstract partial class AbscissaPointObjectBase : AbscissaNativeObjectBase
    {
        protected override void DeleteInstance()
        {
            global::CPnts_AbscissaPoint*pv= _NativeInstance;
            // A null pointer is skipped, so repeat calls do nothing.
            if (0!=(nint)pv)
            {
                Module1._Free(pv,1u);
                _NativeInstance = null;
            }
        }
    }
}
