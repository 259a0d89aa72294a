/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace Occt
{
        public class ExprIntrp_yaccintrf
    {
        
        public ExprIntrp_yaccintrf()
        {
        }
    }
}
