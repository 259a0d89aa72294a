/*
 * Frees an owned resolve object by passing its pointer to Module1.bpiv, then nulls the field so a
 * repeated call does nothing.
 */
using Occt;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract partial class OwnedResolveObject : NativeResolveObject
    {
        protected override unsafe void DeleteInstance()
        {
            ProjLib_PrjResolve* p = _NativeInstance;
            if (null != p)
            {
                Module1.bpiv(p);
                _NativeInstance = null;
            }
        }
    }
}
