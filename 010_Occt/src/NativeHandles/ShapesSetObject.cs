/*
 * Deletes the owned native shapes set with two calls: the pointer, reinterpreted as a
 * NativeMapOfShape*, goes first to Module1.aqkg, and then the same address goes to Module1.bpiv.
 * The field is then cleared.
 */
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract partial class ShapesSetObject : ShapesSetNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::TNaming_ShapesSet* _temp2 = _NativeInstance;
            if (_temp2 != null)
            {
                global::TNaming_ShapesSet* _temp1 = _temp2;
                global::NativeMapOfShape* _temp0 = (global::NativeMapOfShape*)_temp1;
                Module1.aqkg(_temp0);
                Module1.bpiv(_temp1);
                _NativeInstance = null;
            }
        }
    }
}
