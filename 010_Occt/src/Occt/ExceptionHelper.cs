/*
 * Declares a class with one private static integer, CppExceptionCode, and an empty constructor.
 */
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.ExceptionServices;
namespace Occt
{
    public class ExceptionHelper
    {
        private static int CppExceptionCode = -529697949;
        public ExceptionHelper()
        {
        }
    }

}
