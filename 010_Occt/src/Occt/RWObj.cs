/*
 * An empty class with only a parameterless constructor and no state.
 */
namespace Occt
{
    using std;

    public class RWObj
    {
        public RWObj()
        {
        }
    }
}
