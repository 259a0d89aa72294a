// Stand-in for DevExpress.Data's CustomSummaryProcess and SummaryItemType (not served here): the phases of a custom
// summary, and the kind of a summary (Custom: computed by the grid's CustomSummary handlers).
namespace DevExpress.Data
{
    public enum CustomSummaryProcess
    {
        Start,
        Calculate,
        Finalize,
    }

    public enum SummaryItemType
    {
        None,
        Custom,
    }
}
