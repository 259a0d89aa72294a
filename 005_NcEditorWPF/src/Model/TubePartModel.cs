/*
 * View-side models for the tube part list. TubeTypeItem is a data contract for a tube type's id,
 * name and length. TubePartModel wraps a TubePart and adds UI state: check, modify, selection and
 * icon. Changing IsChecked through its setter notifies ZoneManagerHelper; SetCheck changes it
 * without that call. RotateStrategy lists rotation preferences with their localization keys.
 * SelectedBackgroundConverter turns a true selection flag into a highlight brush.
 */
using GalaSoft.MvvmLight;
using NcEditorWPF.Helper;
using NcEditorWPF.Message;
using System;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace NcEditorWPF.Model
{
    /// <summary>
    /// Serialized with the contract name "Adobe"; members are serialized under the names given
    /// here.
    /// </summary>
    [DataContract(Name = "Adobe")]
    public class TubeTypeItem
    {
        [DataMember(Name = "ID")]
        public int ID { get; set; }
        [DataMember(Name = "Type")]
        public string TypeName { get; set; }
        [DataMember(Name = "Length")]
        public string Length { get; set; }
    }
    /// <summary>
    /// 管材模型
    /// </summary>
    public class TubePartModel : ObservableObject
    {
        private bool isChecked;
        private bool isModifying;


        /// <summary>
        /// Numbered 0 to 8; the Description text holds a localization key.
        /// </summary>
        public enum RotateStrategy
        {
            [Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_GLOBAL")]
            ROTATE_INTELLIGENT = 0,    //全局方向优先
            [Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_INCREMENT_90")]
            ROTATE_INCREMENT_90 = 1,    //增量90度优先
            [Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_INCREMENT_180")]
            ROTATE_INCREMENT_180 = 2,   //增量180度优先
            [Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_0_DEG")]
            ROTATE_0_DEG = 3,           //0度优先
            [Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_45_DEG")]
            ROTATE_45_DEG = 4,          //45度优先
            [Description("NcEditorWPFPlane.LocalizerResources.ROTATE_90_DEG")]
            ROTATE_90_DEG = 5,          //90度优先
            [Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_180_DEG")]
            ROTATE_180_DEG = 6,         //180度优先
            [Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_270_DEG")]
            ROTATE_270_DEG = 7,         //270度优先
            [Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_SPECIFIED")]
            ROTATE_SPECIFIED = 8,       //指定角度优先
        }
        /// <summary>
        /// 图片
        /// </summary>
        private ImageSource _iconSource;

        /// <summary>
        /// 管材实例
        /// </summary>

        private TubePart tubePart = new TubePart();

        private bool m_Selected;

        public TubePartModel()
        {

        }


        public TubePartModel(PartInfo value)
        {

            IsChecked = false;
            // Copies only id, name, material, description, counts and thickness. RemainCount is
            // set before TotalCount, so both setters work out the status from the final remaining
            // count.
            TubePartData = new TubePart
            {
                StrId = value.ID.ToString(),
                StrName = value.Name,
                StrMaterial = value.Material,
                StrDesCription = value.StrDesCription,
                RemainCount = value.TotalCount - value.NestCount,
                TotalCount = value.TotalCount,
                NestedCount = value.NestCount,
                Thickness = value.Thickness
            };
        }
       

        [Browsable(false)]
        public ImageSource IconSource { get => _iconSource; set => Set(ref _iconSource, value); }

        
        [Browsable(false)]
        public string CountInfo => "" + (tubePart.TotalCount - tubePart.NestedCount) + "/" + tubePart.TotalCount;

    
        [Browsable(false)]
        public string Icon { get; }

        [Browsable(false)]
        [ReadOnly(true)]
        public int ID { get; set; }

        
        [Browsable(false)]
        public bool IsChecked
        {
            get => isChecked;
            set
            {
                Set(ref isChecked, value);
                // Runs after every assignment, even when the value is unchanged.
                ZoneManagerHelper.SelectedOrCheckedPartsChange();
            }
        }

       
        [Browsable(false)]
        public bool IsModifying { get => isModifying; set => Set(ref isModifying, value); }

        /// <summary>
        /// 编译所需的具体实例值
        /// </summary>
        public TubePart TubePartData { get => tubePart; set => Set(ref tubePart, value); }

        public bool Selected { get => m_Selected; set => Set(ref m_Selected, value); }


        /// <summary>
        /// set check state without running the IsChecked setter.
        /// </summary>
        /// <param name="isCheck"></param>
        /// <param name="notify">true:raise the property changed event to notify some tasks</param>
        public void SetCheck(bool isCheck, bool notify=true)
        {
            // Writes the field directly, so ZoneManagerHelper is not notified; with notify false,
            // bindings also keep the old value.
            isChecked = isCheck;
            if (notify)
            {
                RaisePropertyChanged(nameof(IsChecked));
            }
        }
    }

    public class SelectedBackgroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any value other than a boxed true gives a transparent brush.
            return value is bool && (bool)value ? new BrushConverter().ConvertFromString("#deecf9") : Brushes.Transparent;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            // One-way converter; converting back always throws.
            throw new NotSupportedException();
        }

    }
}
