/*
 * Supplies the native release step for the child-node-iterator wrapper. When a pointer is held, it
 * passes it to Module1.bmoa as a TreeNodeHandle pointer, then to Module1.bpiv as a void pointer,
 * and then clears the field.
 */
#region Using directives
using System.Runtime.ExceptionServices;
using System.Reflection;
using System.Security;

using Occt;
#endregion

namespace NativeHandles
{
    /// <summary>
    /// Assembly mixin base class.
    /// </summary>
    public abstract partial class ChildNodeIteratorOwningHandle:
ChildNodeIteratorNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            TDataStd_ChildNodeIterator* native;
            // The field is read once into a local, so the null check and both calls use the same
            // address.
            TDataStd_ChildNodeIterator* __tmp_native = _NativeInstance;
            if (__tmp_native != (TDataStd_ChildNodeIterator*)0)
            {
                native = __tmp_native;
                global::Module1.bmoa((global::opencascade.TreeNodeHandle*) native);
                global::Module1.bpiv((void*) native);
                // The field is zeroed only after both calls have returned.
                _NativeInstance = (TDataStd_ChildNodeIterator*)0;
            }
        }

    }
}
