/*
 * Supplies the freeing step for owned Geom2dInt_GInter pointers under GInterHandleBase: it passes
 * a non-null pointer to atdw and then to bpiv, and then nulls the field.
 */
namespace NativeHandles
{
    using System.Security.Permissions;
    using System.Xml.Serialization;

    public abstract partial class GInterNativeBase : GInterHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            Geom2dInt_GInter* ptrPtr1 = this._NativeInstance;
            if (ptrPtr1 != null)
            {
                Module1.atdw(ptrPtr1);
                Module1.bpiv(ptrPtr1);
                this._NativeInstance = null;
            }
        }
    }
}
