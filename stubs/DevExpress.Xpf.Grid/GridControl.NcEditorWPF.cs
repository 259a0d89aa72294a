// Stand-in for DevExpress.Xpf.Grid's GridControl (not served here): the member NcEditorWPF (005) calls.
using System.Collections;
using System.Linq;

namespace DevExpress.Xpf.Grid
{
    public partial class GridControl
    {
        /// <summary>
        /// The rows shown, filtered and sorted, in their shown order.
        /// </summary>
        public IList VisibleItems => Rows == null ? new ArrayList() : new ArrayList(Rows.Cast<object>().ToList());
    }
}
