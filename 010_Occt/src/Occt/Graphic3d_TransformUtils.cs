/*
 * An empty class with only a default constructor and no members.
 */
namespace Occt
{
    public class Graphic3d_TransformUtils
    {
        public Graphic3d_TransformUtils()
        {
        }

    }

}
