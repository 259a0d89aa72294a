/*
 * Releases the native object held by this handle: DeleteInstance casts the stored pointer, passes
 * it with the flag 1 to Module1.apty, then clears it.
 */
using System;

namespace NativeHandles
{
    public abstract partial class GraduatedTrihedronBase : GraduatedTrihedronHandle
    {
        /// <summary>
        ///  Deletes the instance of the Graphic3d_GraduatedTrihedron object
        /// </summary>
        protected unsafe override void DeleteInstance()
        {
            var instance = (global::Graphic3d_GraduatedTrihedron*)_NativeInstance;
            if (instance != null && (IntPtr)instance != IntPtr.Zero)
            {
                Module1.apty(instance, 1);
                // Clearing the pointer makes any later call skip the release branch.
                _NativeInstance = (global::GraduatedTrihedronBase*)(0);
            }
        }
    }
}
