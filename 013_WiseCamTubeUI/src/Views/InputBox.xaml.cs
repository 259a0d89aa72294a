using System.Globalization;
using System.Windows;
using WiseCamTubeUI.Checking;

namespace WiseCamTubeUI.Views
{
    /// <summary>
    /// Asks the user for one number within [min, max].
    /// </summary>
    public partial class InputBox : Window
    {
        private RangeChecker m_Checker;

        public double Value { get; private set; }

        public InputBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the box with value filled in; on OK the accepted number is written back to value
        /// and true is returned.
        /// </summary>
        public static bool GetInputValue(ref double value, double min, double max)
        {
            var box = new InputBox();
            box.m_Checker = new RangeChecker { MinValue = min, MaxValue = max, IncludeMin = true, IncludeMax = true };
            box.RangeText.Text = "[" + UnitSystem.ToDisplay(min) + ", " + UnitSystem.ToDisplay(max) + "]";
            box.ValueText.Text = UnitSystem.ToDisplay(value);
            box.ValueText.SelectAll();
            box.ValueText.Focus();
            if (box.ShowDialog() != true)
                return false;
            value = box.Value;
            return true;
        }

        private void OnConfirm(object sender, RoutedEventArgs e)
        {
            double value;
            string error;
            if (!double.TryParse(ValueText.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                MessageBox.Show(RangeText.Text, LSExtension.LS("WiseCamTubeUI.MakeTube.Tips", "提示"));
                return;
            }
            if (!m_Checker.IsValied(null, value, new UnitAttribute(), out error))
            {
                MessageBox.Show(error, LSExtension.LS("WiseCamTubeUI.MakeTube.Tips", "提示"));
                return;
            }
            Value = value;
            DialogResult = true;
        }
    }
}
