/*
 * Frees the wrapped native thread object through two native calls in turn, then nulls the pointer
 * so the base treats the wrapper as disposed.
 */
namespace NativeHandles
{
   unsafe public abstract partial class NativeThreadObject : NativeThreadBase
   {
      //################################################################################
      protected override void DeleteInstance()
      {
         global::OSD_Thread* instance = _NativeInstance;
         if ( instance != null )
         {
            Module1.bqla( instance );
            Module1.bpiv( instance );
            _NativeInstance = null;
         }
      }
   }
}
