/*
 * Wraps a TubeResult for a result list and adds check, modifying and icon state. Setting IsChecked
 * also calls ZoneManagerHelper.SelectedOrCheckedResultsChange, while SetCheck changes the flag
 * without that call. The nested RotateStrategy enum lists rotation choices, and their Description
 * attributes hold localization keys.
 */
using System.ComponentModel;
using System.Windows.Media;

namespace NcEditorWPF.Model
{
    /// <summary>
    /// 统计信息数据Model
    /// </summary>
    public class TubeResultModel : GalaSoft.MvvmLight.ObservableObject
    {
        public TubeResultModel()
        {
        }

        private bool isChecked;


        private bool isModifying;
        private ImageSource _iconSource;


        /// <summary>
        /// Values are numbered from 0 in declaration order, so ROTATE_SPECIFIED is 8; reordering
        /// the members changes their integer values.
        /// </summary>
        public enum RotateStrategy
        {
            /// <summary>
            /// 整体优化
            /// </summary>
            [System.ComponentModel.Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_GLOBAL")]
            ROTATE_INTELLIGENT = 0,

            /// <summary>
            /// 梯度等差旋转(以90度为增量)
            /// </summary>
            [System.ComponentModel.Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_INCREMENT_90")]
            ROTATE_INCREMENT_90,

            /// <summary>
            /// 梯度等差旋转(以180度为增量)
            /// </summary>
            [System.ComponentModel.Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_INCREMENT_180")]
            ROTATE_INCREMENT_180,

            /// <summary>
            /// 指定角度(0度)
            /// </summary>
            [System.ComponentModel.Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_0_DEG")]
            ROTATE_0_DEG,

            /// <summary>
            /// 指定角度(45度)
            /// </summary>
            [System.ComponentModel.Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_45_DEG")]
            ROTATE_45_DEG,

            /// <summary>
            /// 指定角度(90度)
            /// </summary>
            [System.ComponentModel.Description("NcEditorWPFPlane.LocalizerResources.ROTATE_90_DEG")]
            ROTATE_90_DEG,

            /// <summary>
            /// 指定角度(180度)
            /// </summary>
            [System.ComponentModel.Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_180_DEG")]
            ROTATE_180_DEG,

            /// <summary>
            /// 指定角度(270度)
            /// </summary>
            [System.ComponentModel.Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_270_DEG")]
            ROTATE_270_DEG,

            /// <summary>
            /// 指定角度
            /// </summary>
            [System.ComponentModel.Description("NcEditorWPFPlane.LocalizerResources.RotateStrategy_UI.ROTATE_SPECIFIED")]
            ROTATE_SPECIFIED
        }

        /// <summary>
        /// Browsable(false) hides these members from property browsers that honor the attribute.
        /// </summary>
        [Browsable(false)]
        public ImageSource IconSource
        {
            get { return _iconSource; }
            set
            {
                Set<ImageSource>(ref _iconSource, value, "IconSource");
            }
        }

        [Browsable(false)]
        public string CountInfo
        {
            // Shows remaining over total from the wrapped result; for example, TotalCount 10 and
            // NestedCount 7 give "3/10". No change notification is raised for it, so a binding
            // shows a new value only when it reads the property again.
            get
            {
                return string.Format("{0}/{1}", this.tubeResult.TotalCount - this.tubeResult.NestedCount, this.tubeResult.TotalCount);           
            }
        }

        [Browsable(false)]
        public string Icon { get; set; }


        [Browsable(false)]
        [ReadOnly(true)]
        public int ID { get; set; }

        [Browsable(false)]
        public bool IsChecked
        {
            get { return this.isChecked; }
            set
            {
                // The helper runs on every assignment, even when Set leaves the value unchanged.
                Set<bool>(ref isChecked, value, "IsChecked");
                Helper.ZoneManagerHelper.SelectedOrCheckedResultsChange();
            }
        }

        [Browsable(false)]
        public bool IsModifying
        {
            get { return this.isModifying; }
            set { Set<bool>(ref this.isModifying, value, "IsModifying"); }
        }


        /// <summary>
        /// Starts as an empty TubeResult, so CountInfo works before TubeResultData is assigned; all
        /// counts are zero then, and it shows "0/0".
        /// </summary>
        TubeResult tubeResult = new TubeResult();

        public TubeResult TubeResultData
        {
            get { return tubeResult; }
            set
            {
                Set<TubeResult> (ref tubeResult , value, "TubeResultData");
            }
        }

        /// <summary>
        /// Writes the field directly and skips ZoneManagerHelper. With notify false, no
        /// PropertyChanged fires either, so bound views keep the old state until IsChecked is
        /// raised.
        /// </summary>
        public void SetCheck(bool isCheck, bool notify = true)
        {
            this.isChecked = isCheck;
            if (notify)
            {
                this.RaisePropertyChanged("IsChecked");
            }
        }
    }
}
