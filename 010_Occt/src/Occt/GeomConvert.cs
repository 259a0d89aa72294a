/*
 * Declares an empty GeomConvert class with only a parameterless constructor.
 */
namespace Occt
{
    public class GeomConvert
    {
        public GeomConvert()
        {
        }
    }
}
