/*
 * Declares an empty Solver type with a parameterless constructor and no state.
 */
namespace Occt.SketchSolve
{
    public class Solver
    {
        public Solver()
        {
        }
    }
}
