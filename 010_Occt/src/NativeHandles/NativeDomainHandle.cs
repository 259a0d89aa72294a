/*
 * Frees a domain's native object by passing its pointer to two native routines, first viewed as an
 * explorer, then as itself.
 */
using System.Xml.Serialization;
using System.Security;

using NativeHandles;


namespace NativeHandles
{
    public abstract partial class NativeDomainHandle : BRepGPropDomainNativeBase
    {
        protected unsafe override void DeleteInstance()
        {
            global::BRepGProp_Domain* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bssl((global::TopExp_Explorer *)instance);
                Module1.bpiv(instance);
                // Nulling the field makes repeat calls skip both routines.
                _NativeInstance = default(global::BRepGProp_Domain*);
                return;
            }
        }
    }
}
