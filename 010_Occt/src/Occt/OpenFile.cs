/*
 * Declares an empty class holding no state, with only a parameterless constructor.
 */
namespace Occt
{
    public class OpenFile
    {
        public OpenFile()
        {
        }
    }
}
