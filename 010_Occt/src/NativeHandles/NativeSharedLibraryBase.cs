/*
 * Frees the native shared-library object by passing its pointer to two native routines in turn,
 * then clears the field so a repeat call does nothing.
 */
namespace NativeHandles
{
   unsafe public abstract partial class NativeSharedLibraryBase : SharedLibraryHandleBase
   {
      //################################################################################
      protected override void DeleteInstance()
      {
         global::OSD_SharedLibrary* instance = _NativeInstance;
         if ( instance != null )
         {
            Module1.bzic( instance );
            Module1.bpiv( instance );
            _NativeInstance = null;
         }
      }
   }
}
