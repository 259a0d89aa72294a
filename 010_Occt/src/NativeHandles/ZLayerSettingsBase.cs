/*
 * Frees the native settings object held by this handle in two steps: Module1.aqsa runs on the
 * instance first, then Module1.delete receives it with 80.
 */
using System;

namespace NativeHandles
{
    public abstract partial class ZLayerSettingsBase : ZLayerSettingsHandle
    {
        /// <summary>
        ///  Deletes the instance of the Graphic3d_ZLayerSettings object
        /// </summary>
        protected unsafe override void DeleteInstance()
        {
            var instance = (global::Graphic3d_ZLayerSettings*)_NativeInstance;
            if (instance != null && (IntPtr)instance != IntPtr.Zero)
            {
                Module1.aqsa(instance);
                Module1.delete(instance, 80);
                // With the pointer cleared, a repeated call sees null and does nothing.
                _NativeInstance = (global::ZLayerSettingsBase*)(0);
            }
        }
    }
}
