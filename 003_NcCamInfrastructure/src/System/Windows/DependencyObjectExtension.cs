/*
 * Declared in System.Windows, so any file using that namespace sees it. IsAncestorOfSafe answers
 * false for a null descendant instead of passing null to Visual.IsAncestorOf.
 */
namespace System.Windows
{
    public static class DependencyObjectExtension
    {
        /// <summary>
        /// 派生控件IsAncestorOf转换
        /// </summary>
        /// <param name="current"></param>
        /// <param name="descendant"></param>
        /// <returns></returns>
        public static bool IsAncestorOfSafe(this System.Windows.Media.Visual current, DependencyObject descendant)
        {
            if (descendant == null)
            {
                return false;
            }

            return current.IsAncestorOf(descendant);
        }
    }
}
