/*
 * Two one-way converters driven by the same tube part style value. One builds the ribbon control
 * for the current style, and the other decides whether the layer toolbar is shown. Both cast the
 * incoming value to int, so the source must supply a boxed int; a boxed enum or null would fail
 * the cast.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace NcEditorWPF.View
{
    /// <summary>
    /// 管料Ribbon转换类
    /// </summary>
    public class Tube2DEditRiibonConvert : IValueConverter
    {
        #region

        /// <summary>
        /// Each call builds a new ribbon control for the matching style, so every change of the
        /// bound value creates a fresh instance.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            switch ((int)value)
            {
                case (int)WiseEnumsTubePartStyles.eEditPart:
                    return new TubePart2DCadCamRibbonUserControl();
                case (int)WiseEnumsTubePartStyles.eCamEdit:
                    return new TubePart2DCamRibbonUserControl();
                case (int)WiseEnumsTubePartStyles.eNearEdit:
                    return new TubeNest2DRibbonUserCOntorl();
                case (int)WiseEnumsTubePartStyles.eCommonFunc:
                    return new TubeCommon2DRibbionUserControl();
                case (int)WiseEnumsTubePartStyles.eNormalTruncate:
                    return new TubeNormalUserControl();
                case (int)WiseEnumsTubePartStyles.eTransTruncate:
                    return new TubeTruncateUserControl();
                case (int)WiseEnumsTubePartStyles.eTransRotateTruncate:
                    return new TubeRotateTruncateUserControl();
                case (int)WiseEnumsTubePartStyles.eToolPath:
                    return new TubeToolPathUserControl();
                case (int)WiseEnumsTubePartStyles.eDrawTruncate:
                    return new TubeDrawTruncateUserControl();
                default:
                    // An unmatched style returns UnsetValue, which makes the binding fall back to
                    // its FallbackValue or the property default.
                    return DependencyProperty.UnsetValue;
            }
        }
        /// <summary>
        /// The conversion only runs one way; nothing is pushed back to the source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return DependencyProperty.UnsetValue;
        }
        #endregion
    }

    public class TubeLayerToolBarVisibleConvert : IValueConverter
    {
        #region

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The toolbar is collapsed only for eNormalTruncate and eDrawTruncate. Every other
            // value is visible, including eTransRotateTruncate and eToolPath, which reach the
            // default branch.
            switch ((int)value)
            {
                case (int)WiseEnumsTubePartStyles.eEditPart:
                case (int)WiseEnumsTubePartStyles.eCamEdit:
                case (int)WiseEnumsTubePartStyles.eNearEdit:
                case (int)WiseEnumsTubePartStyles.eCommonFunc:
                    return Visibility.Visible;
                case (int)WiseEnumsTubePartStyles.eNormalTruncate:
                    return Visibility.Collapsed;
                case (int)WiseEnumsTubePartStyles.eTransTruncate:
                    return Visibility.Visible;
                case (int)WiseEnumsTubePartStyles.eDrawTruncate:
                    return Visibility.Collapsed;
                default:
                    return Visibility.Visible;
            }
        }
        /// <summary>
        /// Toolbar visibility never writes back to the style value.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return DependencyProperty.UnsetValue;
        }
        #endregion
    }
}
