// Stand-in for DevExpress.Data's CustomSummaryProcess (not served here): the phases of a custom summary.
namespace DevExpress.Data
{
    public enum CustomSummaryProcess
    {
        Start,
        Calculate,
        Finalize,
    }
}
