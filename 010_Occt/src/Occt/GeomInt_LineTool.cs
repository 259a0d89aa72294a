/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
namespace Occt
{
public class GeomInt_LineTool
{
    public GeomInt_LineTool()
    {
    }
}
}
