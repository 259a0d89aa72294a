/*
 * Empty class with only a parameterless constructor and no state.
 */
namespace Occt
{
    using NativeHandles;

    public class Plugin_Macro
    {
        public Plugin_Macro()
        {
        }
    }
}
