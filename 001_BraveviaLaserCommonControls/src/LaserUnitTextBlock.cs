/*
 * Applies the same unit conversion as LaserUnitLabel to a TextBlock's Text, but only once, at
 * initialization, and uses IsInchSystem for the inch check.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Bravevia.Laser.CommonControls
{
    public class LaserUnitTextBlock : TextBlock
    {

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            if (Text == null)
            {
                return;
            }
            var currStr = Text;
            if (UnitService.NeedToSLU(currStr))
            {
                Text = UnitService.MetricToSLU_Unit(currStr);
                return;
            }
            if (UnitService.IsInchSystem())
            {
                Text = UnitService.MetricToSLU_Msg(currStr);
            }
        }
    }
}
