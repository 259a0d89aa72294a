/*
 * Frees the native location object behind this handle by passing its pointer and 1 to
 * Module1.apth.
 */
using Occt;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract partial class NativeLocationObject : global::NativeHandles.NativeLocationObjectBase
    {
        protected override unsafe void DeleteInstance()
        {
            var __ptr = _NativeInstance;
            if(__ptr != null)
            {
                Module1.apth(__ptr, 1);
                // Clearing the field makes a second DeleteInstance a no-op instead of passing the
                // same pointer to apth again.
                _NativeInstance = null;
            }
        }
    }
}
