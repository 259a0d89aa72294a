/*
 * Releases a wrapped Convert_GridPolynomialToPoles object by passing its pointer to
 * Module1._Release and then to Module1.bpiv.
 */
using System;
using System.Xml.Serialization;
using Occt;
namespace NativeHandles
{
    public unsafe abstract partial class GridPolynomialObjectBase : GridPolynomialNativeBase
    {
        protected override void DeleteInstance()
        {
            global::Convert_GridPolynomialToPoles*pv= _NativeInstance;
            if (0!=(nint)pv)
            {
                Module1._Release(pv);
                Module1.bpiv((void*)pv);
                // Clearing the field means a second call sees null and releases nothing.
                _NativeInstance = null;
            }
        }
    }
}
