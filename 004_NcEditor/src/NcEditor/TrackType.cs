/*
 * Names two track kinds; without explicit values, declaration order makes TT_MACHING 0 and
 * TT_FEEDBACK 1.
 */
namespace NcEditor
{
    public enum TrackType
    {
        TT_MACHING,
        TT_FEEDBACK,
    }
}
