/*
 * Overrides DeleteInstance to pass a non-null native pointer to Module1.asup and then
 * Module1.bpiv, then clears the field so the pointer is not passed twice.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;


namespace NativeHandles
{
public abstract partial class BoundSortBoxBase : BoundSortBoxNativeBase
{
    
    protected override unsafe void DeleteInstance()
{
var Bnd_BoundSortBox_0 = base._NativeInstance;
if (default(Bnd_BoundSortBox*) != Bnd_BoundSortBox_0)
{
var Bnd_BoundSortBox_1 = Bnd_BoundSortBox_0;
global::Module1.asup(Bnd_BoundSortBox_1);
global::Module1.bpiv((void*)Bnd_BoundSortBox_1);
this._NativeInstance = null;
}
}
}
}
