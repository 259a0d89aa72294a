/*
 * An empty class with only a parameterless constructor; it holds no state.
 */
namespace Occt
{
    using std;

    public class RWMesh
    {
        public RWMesh()
        {
        }
    }
}
