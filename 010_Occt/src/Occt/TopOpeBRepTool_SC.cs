namespace Occt
{
    /// <summary>
    /// Description of class TopOpeBRepTool_SC
    /// </summary>
    public class TopOpeBRepTool_SC
    {
        #region Constructors

        /// <summary>
        /// Empty holder with no native pointer and no state.
        /// </summary>
        public TopOpeBRepTool_SC()
        {
        }
        #endregion

    }
}
