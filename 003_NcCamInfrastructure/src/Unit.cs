/*
 * Unit choice; UNIT_SYSTEM, value -1, is UnitHelpers' starting unit.
 */
namespace NcCam.Infrastructure
{
    public enum Unit
    {
        UNIT_SYSTEM = -1,
        UNIT_METRIC = 0,
        UNIT_INCH = 1,
    }
}
