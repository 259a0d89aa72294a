/*
 * A Label that rewrites its content for the active unit system. Refresh runs at initialization and
 * again on every Loaded. Content that UnitService.NeedToSLU flags goes through MetricToSLU_Unit;
 * otherwise, when the unit system is inches, it goes through MetricToSLU_Msg.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Bravevia.Laser.CommonControls
{
   public class LaserUnitLabel: Label
    {
        public LaserUnitLabel()
        {
            // Removing before adding keeps exactly one subscription.
            this.Loaded -= LaserUnitLabel_Loaded;
            this.Loaded += LaserUnitLabel_Loaded;
        }
        private void LaserUnitLabel_Loaded(object sender, RoutedEventArgs e)
        {
            Refresh();
        }
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            Refresh();
        }

        void Refresh()
        {
            if (Content == null)
            {
                return;
            }
            // Refresh can run several times on one label, so each run converts whatever Content
            // holds at that moment.
            string currStr = Content.ToString();

            if (string.IsNullOrWhiteSpace(currStr))
            {
                return;
            }

            if (UnitService.NeedToSLU(currStr))
            {
                Content=UnitService.MetricToSLU_Unit(currStr);
                return;
            }
            
            if (UnitService.UnitSystem == (int)UnitEnum.In)
            {
                Content= UnitService.MetricToSLU_Msg(currStr);
            }
        }
    }
}
