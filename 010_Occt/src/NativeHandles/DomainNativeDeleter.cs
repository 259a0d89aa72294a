/*
 * Supplies the freeing step that DomainNativeBase calls for owned HatchGen_Domain pointers: it
 * passes a non-null pointer to atlw and then to bpiv, and then nulls the field.
 */
namespace NativeHandles
{
    using System.Security.Permissions;
    using System.Xml.Serialization;

    public abstract partial class DomainNativeDeleter : DomainNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            HatchGen_Domain* ptrPtr1 = this._NativeInstance;
            if (ptrPtr1 != null)
            {
                Module1.atlw(ptrPtr1);
                Module1.bpiv(ptrPtr1);
                this._NativeInstance = null;
            }
        }
    }
}
