/*
 * Seven zone-part faces, numbered 0 (expand) through 6 (right) in declaration order.
 */
namespace Tube3DPartEditor
{
    public enum ZonePartFaceType
    {
        ZONE_PART_EXPAND_FACE = 0,
        ZONE_PART_FRONT_FACE,
        ZONE_PART_BACK_FACE,
        ZONE_PART_UP_FACE,
        ZONE_PART_BOTTOM_FACE,
        ZONE_PART_LEFT_FACE,
        ZONE_PART_RIGHT_FACE
    }
}
