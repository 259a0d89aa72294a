/*
 * Names technics kinds with fixed integer codes: laser members stay below 4096, while mark and
 * hole members start at 4096, so reordering members never changes their values.
 */
namespace NcEditor
{
    public enum TechnicsType
    {
        laser_scancut = 0,
        laser_crc = 16,
        laser_leadline = 32,
        laser_microconnect = 33,
        laser_coolspot = 34,
        laser_chop = 35,
        laser_cornerchop = 36,
        laser_ringcut = 37,
        laser_overarrisjiggle = 128,
        laser_unmachiningmark = 129,
        ccdmark = 4096,
        linkccdmark = 4097,
        hole = 4098,
    }
}
