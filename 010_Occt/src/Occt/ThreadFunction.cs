/*
 * An empty class with only a parameterless constructor and no state.
 */
namespace Occt
{
   public unsafe class ThreadFunction
   {
      public ThreadFunction()
      {

      }
   }
}
