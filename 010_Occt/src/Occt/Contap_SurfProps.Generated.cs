/*
 * An empty, stateless class with only a public parameterless constructor.
 */
using Occt;

namespace Occt
{
    public class Contap_SurfProps
    {
        #region Constructors

        public Contap_SurfProps()
        {
        }

        #endregion

    }
}
