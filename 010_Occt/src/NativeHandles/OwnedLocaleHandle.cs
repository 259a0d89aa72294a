/*
 * Supplies the native free for owning locale-sentry wrappers. DeleteInstance passes the held
 * pointer to Module1.cbag and then to Module1.delete, and nulls the field; a null pointer does
 * nothing.
 */
namespace NativeHandles
{
    public unsafe abstract partial class OwnedLocaleHandle : LocaleHandleBase
    {
        protected override void DeleteInstance()
        {
            Standard_CLocaleSentry* ptr = _NativeInstance;
            if (ptr != null)
            {
                Standard_CLocaleSentry* __local_ptr = ptr;
                Module1.cbag(ptr);
                Module1.delete(__local_ptr, 8);
                _NativeInstance = null;
            }
        }
    }
}
