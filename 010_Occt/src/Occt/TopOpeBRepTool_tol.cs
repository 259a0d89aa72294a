namespace Occt
{
    /// <summary>
    /// Description of class TopOpeBRepTool_tol
    /// </summary>
    public class TopOpeBRepTool_tol
    {
        #region Constructors

        /// <summary>
        /// Empty holder with no native pointer and no state.
        /// </summary>
        public TopOpeBRepTool_tol()
        {
        }
        #endregion

    }
}
