/*
 * Frees the native couple-of-shapes object behind this wrapper by running Module1.auiv, then
 * Module1.delete, then nulling the field so repeat calls do nothing.
 */
namespace NativeHandles
{
    using Occt;
    using System.Runtime;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;

    public unsafe abstract partial class NativeOwnedObject : NativeCoupleOfShapeObject
    {
        protected override void DeleteInstance()
        {
            global::BOPTools_CoupleOfShape* p = _NativeInstance;
            if (null != p)
            {
                Module1.auiv(p);
                Module1.delete(p, 24);
                _NativeInstance = null;
            }
        }
    }
}
