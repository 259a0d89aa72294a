/*
 * Exposes one static call, ChoixRef, which forwards an index to Module1.ChoixRef and casts the
 * result to IntImp_ConstIsoparametric.
 */
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.ExceptionServices;
using Occt;
namespace Occt
{
    public class IntImp
    {
        public static IntImp_ConstIsoparametric ChoixRef(int theIndex)
        {
            return ((IntImp_ConstIsoparametric) Module1.ChoixRef(theIndex));
        }
        public IntImp()
        {
        }
    }

}
