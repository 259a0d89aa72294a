/*
 * Holds no state and does nothing beyond a parameterless constructor.
 */
using System.Runtime.ConstrainedExecution;
using System.Security;

namespace Occt
{
    public class CSLib
    {
        #region 构造和析构
        public CSLib()
        {

        }

        #endregion
    }
}
