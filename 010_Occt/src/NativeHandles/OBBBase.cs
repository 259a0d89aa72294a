/*
 * Overrides DeleteInstance to pass a non-null native pointer to Module1.bpiv alone, then clears
 * the field.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;


namespace NativeHandles
{
public abstract unsafe partial class OBBBase : OrientedBoxBase
{
    
    protected override void DeleteInstance()
{
var Bnd_OBB_0 = this._NativeInstance;
if (default(Bnd_OBB*) != Bnd_OBB_0)
{
global::Module1.bpiv((void*)Bnd_OBB_0);
this._NativeInstance = null;
}
}
}
}
