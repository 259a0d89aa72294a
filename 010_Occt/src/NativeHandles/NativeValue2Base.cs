/*
 * Releases the wrapped native instance for subclasses: a non-null pointer goes to
 * NativeModule.delete with 2u, then the field is nulled so repeats do nothing.
 */
using System.Security;
using System.Resources;

namespace NativeHandles
{
    /// <summary>
    /// ** SUB INHERTORS **
    /// </summary>
    public abstract unsafe partial class NativeValue2Base : NativeValueBase
    {
        protected override void DeleteInstance()
        {
            var inst = _NativeInstance;
            if (null != inst)
            {
                NativeModule.delete(inst, 2u);
                _NativeInstance = null;
            }
        }
    }
}
