/*
 * Query contract that returns a property's min and max, two bound flags, and a bool result.
 */
namespace WiseCamTubeUI.ViewModels
{
    public interface IDynamicRange
    {
        bool GetRange(string property, out double min, out double max, out bool canBeMin, out bool canBeMax);
    }
}
