/*
 * An empty, stateless class with only a public parameterless constructor.
 */
using Occt;

namespace Occt
{
    public class Contap_HCurve2dTool
    {
        #region Constructors

        public Contap_HCurve2dTool()
        {
        }

        #endregion

    }
}
