namespace Occt.SketchSolve
{
    /// <summary>
    /// How the solver treats a parameter; a new Parameter is a Variable.
    /// </summary>
    public enum Usage
    {
        Variable,
    }
}
