/*
 * Releases the wrapped native instance for subclasses: a non-null pointer goes to
 * NativeModule.delete with 16u, then the field is nulled so repeats do nothing.
 */
using System.Security;
using System.Resources;

namespace NativeHandles
{
    /// <summary>
    /// ** SUB INHERTORS **
    /// </summary>
    public abstract unsafe partial class NativeObject16Base : NativeDouble2ObjectBase
    {
        protected override void DeleteInstance()
        {
            var inst = _NativeInstance;
            if (null != inst)
            {
                NativeModule.delete(inst, 16u);
                _NativeInstance = null;
            }
        }
    }
}
