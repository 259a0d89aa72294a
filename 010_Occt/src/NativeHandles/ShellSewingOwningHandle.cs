/*
 * Supplies the deletion step for the shell-sewing wrapper. When a pointer is held, it passes that
 * pointer to Module1.blbs with 1u and then clears the field.
 */
namespace NativeHandles
{
    public unsafe abstract partial class ShellSewingOwningHandle : ShellSewingNativeBase
    {
        protected override void DeleteInstance()
        {
            ShapeUpgrade_ShellSewing* ptr = _NativeInstance;
            if (ptr != null)
            {
                Module1.blbs(ptr, 1u);
                _NativeInstance = null;
            }
        }
    }
}
